/*
 * Exposes the Gson JsonAdapter annotation as a .NET attribute for types and fields. The
 * parameterless constructor is private, so .NET code must pass the adapter Type; it is kept under
 * the key 'value' and read back through the interface as a java.lang.Class.
 */
using System;
using System.ComponentModel;

namespace com.google.gson.annotations
{
	using ikvm.@internal;
	using IKVM.Attributes;
	using Modifiers = global::IKVM.Attributes.Modifiers;

	[ModifiersAttribute(Modifiers.Final), Implements(new string[] { "com.google.gson.annotations.JsonAdapter" }), AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class JsonAdapterAttribute : AnnotationAttributeBase, JsonAdapter
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public JsonAdapterAttribute(object[] definition) : this()
		{
			setDefinition(definition);
		}

		private JsonAdapterAttribute() : base(ClassLiteral<JsonAdapter>.Value)
		{
		}

		[HideFromJava]
		public JsonAdapterAttribute(Type value) : this()
		{
			setValue("value", value);
		}

		java.lang.Class JsonAdapter.value()
		{
			return (java.lang.Class)getValue("value");
		}

		// Shares the 'nullSafe' key with the property below; renaming one key alone would split
		// the Java and .NET views.
		bool JsonAdapter.nullSafe()
		{
			return getBooleanValue("nullSafe");
		}

		[HideFromJava]
		public bool nullSafe
		{
			[HideFromJava]
			get
			{
				return getBooleanValue("nullSafe");
			}
			[HideFromJava]
			set
			{
				setValue("nullSafe", value);
			}
		}
	}
}
