/*
 * Marker attribute form of the org.quartz DisallowConcurrentExecution annotation for types. It has
 * no members; the public parameterless constructor applies it from .NET, and the definition-array
 * constructor loads values through setDefinition.
 */
using System;
using System.ComponentModel;

namespace org.quartz
{
	using ikvm.@internal;
	using IKVM.Attributes;
	using Modifiers = global::IKVM.Attributes.Modifiers;

	[ModifiersAttribute(Modifiers.Final), Implements(new string[] { "org.quartz.DisallowConcurrentExecution" }), AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class DisallowConcurrentExecutionAttribute : AnnotationAttributeBase, DisallowConcurrentExecution
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public DisallowConcurrentExecutionAttribute(object[] definition) : this()
		{
			setDefinition(definition);
		}

		public DisallowConcurrentExecutionAttribute() : base(ClassLiteral<DisallowConcurrentExecution>.Value)
		{
		}
	}
}
