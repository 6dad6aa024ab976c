/*
 * Exposes the Gson SerializedName annotation as a .NET attribute for methods and fields. The name
 * is set only through the string constructor, since the parameterless one is private; alternate
 * names live under the key 'alternate'.
 */
using System;
using System.ComponentModel;

namespace com.google.gson.annotations
{
	using ikvm.@internal;
	using IKVM.Attributes;
	using Modifiers = global::IKVM.Attributes.Modifiers;

	[ModifiersAttribute(Modifiers.Final), Implements(new string[] { "com.google.gson.annotations.SerializedName" }), AttributeUsage(AttributeTargets.Method | AttributeTargets.Field)]
	public sealed class SerializedNameAttribute : AnnotationAttributeBase, SerializedName
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SerializedNameAttribute(object[] definition) : this()
		{
			setDefinition(definition);
		}

		private SerializedNameAttribute() : base(ClassLiteral<SerializedName>.Value)
		{
		}

		[HideFromJava]
		public SerializedNameAttribute(string value) : this()
		{
			setValue("value", value);
		}

		string SerializedName.value()
		{
			return (string)getValue("value");
		}

		// Both this method and the alternate property cast the stored entry to string[], so any
		// other non-null value stored there fails with InvalidCastException.
		string[] SerializedName.alternate()
		{
			return (string[])getValue("alternate");
		}

		[HideFromJava]
		public string[] alternate
		{
			[HideFromJava]
			get
			{
				return (string[])getValue("alternate");
			}
			[HideFromJava]
			set
			{
				setValue("alternate", value);
			}
		}
	}
}
