using System;

#pragma warning disable 1591

namespace com.google.common.eventbus
{
	[global::IKVM.Attributes.Implements(new string[] { "com.google.common.eventbus.Subscribe" })]
#if !COMPACT_FRAMEWORK
	[global::System.AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
#endif
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public sealed class SubscribeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::com.google.common.eventbus.Subscribe
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public SubscribeAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}
		public SubscribeAttribute()
			: base(ikvm.@internal.ClassLiteral<Subscribe>.Value)
		{
		}
	}
}
