using System;

#pragma warning disable 1591

namespace com.google.common.eventbus
{
	[global::IKVM.Attributes.Implements(new string[] { "com.google.common.eventbus.AllowConcurrentEvents" })]
#if !COMPACT_FRAMEWORK
	[global::System.AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
#endif
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public sealed class AllowConcurrentEventsAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::com.google.common.eventbus.AllowConcurrentEvents
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public AllowConcurrentEventsAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}
		public AllowConcurrentEventsAttribute()
			: base(ikvm.@internal.ClassLiteral<AllowConcurrentEvents>.Value)
		{
		}
	}
}
