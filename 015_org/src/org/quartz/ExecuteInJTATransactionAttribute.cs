using System;

#pragma warning disable 1591

namespace org.quartz
{
	[global::IKVM.Attributes.Implements(new string[] { "org.quartz.ExecuteInJTATransaction" })]
#if !COMPACT_FRAMEWORK
	[global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false)]
#endif
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public sealed class ExecuteInJTATransactionAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.quartz.ExecuteInJTATransaction
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public ExecuteInJTATransactionAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}
		int global::org.quartz.ExecuteInJTATransaction.timeout()
			{ return base.getIntValue("timeout"); }
		public ExecuteInJTATransactionAttribute()
			: base(ikvm.@internal.ClassLiteral<ExecuteInJTATransaction>.Value)
		{
		}
		[global::IKVM.Attributes.HideFromJava]
		public int timeout { [global::IKVM.Attributes.HideFromJava] get { return base.getIntValue("timeout"); } [global::IKVM.Attributes.HideFromJava] set { setValue("timeout", value); } }
	}
}
