using System;

#pragma warning disable 1591

namespace com.beust.jcommander.@internal
{
	[global::IKVM.Attributes.Implements(new string[] { "com.beust.jcommander.internal.Nullable" })]
#if !COMPACT_FRAMEWORK
	[global::System.AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Field, AllowMultiple = false)]
#endif
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public sealed class NullableAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::com.beust.jcommander.@internal.Nullable
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public NullableAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}
		public NullableAttribute()
			: base(ikvm.@internal.ClassLiteral<global::com.beust.jcommander.@internal.Nullable>.Value)
		{
		}
	}
}
