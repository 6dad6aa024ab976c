using System;

#pragma warning disable 1591

namespace net.sf.ehcache.pool.@sizeof.annotations
{
	[global::IKVM.Attributes.Implements(new string[] { "net.sf.ehcache.pool.sizeof.annotations.IgnoreSizeOf" })]
#if !COMPACT_FRAMEWORK
	[global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate | AttributeTargets.Field, AllowMultiple = false)]
#endif
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public sealed class IgnoreSizeOfAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::net.sf.ehcache.pool.@sizeof.annotations.IgnoreSizeOf
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public IgnoreSizeOfAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}
		bool global::net.sf.ehcache.pool.@sizeof.annotations.IgnoreSizeOf.inherited()
			{ return base.getBooleanValue("inherited"); }
		public IgnoreSizeOfAttribute()
			: base(ikvm.@internal.ClassLiteral<IgnoreSizeOf>.Value)
		{
		}
		[global::IKVM.Attributes.HideFromJava]
		public bool inherited { [global::IKVM.Attributes.HideFromJava] get { return base.getBooleanValue("inherited"); } [global::IKVM.Attributes.HideFromJava] set { setValue("inherited", value); } }
	}
}
