/*
 * Marker attribute form of the Immutable annotation for classes, structs, enums, interfaces and
 * delegates. It carries no members, so the public parameterless constructor alone applies it from
 * .NET; the definition-array constructor is hidden from editors.
 */
using System;
using System.ComponentModel;

namespace net.jcip.annotations
{
	using ikvm.@internal;
	using IKVM.Attributes;
	using Modifiers = global::IKVM.Attributes.Modifiers;

	[ModifiersAttribute(Modifiers.Final), Implements(new string[] { "net.jcip.annotations.Immutable" }), AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class ImmutableAttribute : AnnotationAttributeBase, Immutable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ImmutableAttribute(object[] definition) : this()
		{
			setDefinition(definition);
		}

		public ImmutableAttribute() : base(ClassLiteral<Immutable>.Value)
		{
		}
	}
}
