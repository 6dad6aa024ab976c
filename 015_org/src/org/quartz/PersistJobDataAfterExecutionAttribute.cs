using System;

#pragma warning disable 1591

namespace org.quartz
{
	[global::IKVM.Attributes.Implements(new string[] { "org.quartz.PersistJobDataAfterExecution" })]
#if !COMPACT_FRAMEWORK
	[global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false)]
#endif
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public sealed class PersistJobDataAfterExecutionAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.quartz.PersistJobDataAfterExecution
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public PersistJobDataAfterExecutionAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}
		public PersistJobDataAfterExecutionAttribute()
			: base(ikvm.@internal.ClassLiteral<PersistJobDataAfterExecution>.Value)
		{
		}
	}
}
