/*
 * Exposes the GuardedBy annotation as a .NET attribute for methods and fields, holding one string
 * under 'value'. The parameterless constructor is private, so .NET code passes the string through
 * the public constructor, and Java reads it back via GuardedBy.value.
 */
using System;
using System.ComponentModel;

namespace net.jcip.annotations
{
	using ikvm.@internal;
	using IKVM.Attributes;
	using Modifiers = global::IKVM.Attributes.Modifiers;

	[ModifiersAttribute(Modifiers.Final), Implements(new string[] { "net.jcip.annotations.GuardedBy" }), AttributeUsage(AttributeTargets.Method | AttributeTargets.Field)]
	public sealed class GuardedByAttribute : AnnotationAttributeBase, GuardedBy
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public GuardedByAttribute(object[] definition) : this()
		{
			setDefinition(definition);
		}

		private GuardedByAttribute() : base(ClassLiteral<GuardedBy>.Value)
		{
		}

		[HideFromJava]
		public GuardedByAttribute(string value) : this()
		{
			setValue("value", value);
		}

		string GuardedBy.value()
		{
			return (string)getValue("value");
		}
	}
}
