/*
 * Exposes the Gson Expose annotation as a .NET attribute for fields. Both flags are stored under
 * their Java member names in AnnotationAttributeBase, so each explicit interface method and its
 * Java-hidden property read and write the same entry.
 */
using System;
using System.ComponentModel;

namespace com.google.gson.annotations
{
	using ikvm.@internal;
	using IKVM.Attributes;
	using Modifiers = global::IKVM.Attributes.Modifiers;

	[ModifiersAttribute(Modifiers.Final), Implements(new string[] { "com.google.gson.annotations.Expose" }), AttributeUsage(AttributeTargets.Field)]
	public sealed class ExposeAttribute : AnnotationAttributeBase, Expose
	{
		// Used with a raw definition array: the chained constructor first binds the base to the
		// Expose class, then setDefinition loads the values.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ExposeAttribute(object[] definition) : this()
		{
			setDefinition(definition);
		}

		public ExposeAttribute() : base(ClassLiteral<Expose>.Value)
		{
		}

		bool Expose.serialize()
		{
			return getBooleanValue("serialize");
		}

		[HideFromJava]
		public bool serialize
		{
			[HideFromJava]
			get
			{
				return getBooleanValue("serialize");
			}
			[HideFromJava]
			set
			{
				setValue("serialize", value);
			}
		}

		bool Expose.deserialize()
		{
			return getBooleanValue("deserialize");
		}

		[HideFromJava]
		public bool deserialize
		{
			[HideFromJava]
			get
			{
				return getBooleanValue("deserialize");
			}
			[HideFromJava]
			set
			{
				setValue("deserialize", value);
			}
		}
	}
}
