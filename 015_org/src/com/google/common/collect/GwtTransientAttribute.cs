using System;

#pragma warning disable 1591

namespace com.google.common.collect
{
	[global::IKVM.Attributes.Implements(new string[] { "com.google.common.collect.GwtTransient" })]
#if !COMPACT_FRAMEWORK
	[global::System.AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
#endif
	internal sealed class GwtTransientAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::com.google.common.collect.GwtTransient
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public GwtTransientAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}
		public GwtTransientAttribute()
			: base(ikvm.@internal.ClassLiteral<GwtTransient>.Value)
		{
		}
	}
}
