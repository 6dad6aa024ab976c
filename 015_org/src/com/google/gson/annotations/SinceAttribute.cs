/*
 * Exposes the Gson Since annotation as a .NET attribute for types and fields, holding one double
 * under 'value'. .NET code supplies it through the double constructor, and Java code reads it
 * through the interface method, as there is no property.
 */
using System;
using System.ComponentModel;

namespace com.google.gson.annotations
{
	using ikvm.@internal;
	using IKVM.Attributes;
	using Modifiers = global::IKVM.Attributes.Modifiers;

	[ModifiersAttribute(Modifiers.Final), Implements(new string[] { "com.google.gson.annotations.Since" }), AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class SinceAttribute : AnnotationAttributeBase, Since
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SinceAttribute(object[] definition) : this()
		{
			setDefinition(definition);
		}

		private SinceAttribute() : base(ClassLiteral<Since>.Value)
		{
		}

		[HideFromJava]
		public SinceAttribute(double value) : this()
		{
			setValue("value", value);
		}

		double Since.value()
		{
			return getDoubleValue("value");
		}
	}
}
