/*
 * Exposes the Gson Until annotation as a .NET attribute for types and fields. Its single double is
 * written by the public double constructor and read only through the Until.value interface method
 * via getDoubleValue.
 */
using System;
using System.ComponentModel;

namespace com.google.gson.annotations
{
	using ikvm.@internal;
	using IKVM.Attributes;
	using Modifiers = global::IKVM.Attributes.Modifiers;

	[ModifiersAttribute(Modifiers.Final), Implements(new string[] { "com.google.gson.annotations.Until" }), AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class UntilAttribute : AnnotationAttributeBase, Until
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public UntilAttribute(object[] definition) : this()
		{
			setDefinition(definition);
		}

		private UntilAttribute() : base(ClassLiteral<Until>.Value)
		{
		}

		[HideFromJava]
		public UntilAttribute(double value) : this()
		{
			setValue("value", value);
		}

		double Until.value()
		{
			return getDoubleValue("value");
		}
	}
}
