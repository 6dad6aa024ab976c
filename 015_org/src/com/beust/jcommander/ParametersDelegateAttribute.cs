using System;

#pragma warning disable 1591

namespace com.beust.jcommander
{
	[global::IKVM.Attributes.Implements(new string[] { "com.beust.jcommander.ParametersDelegate" })]
#if !COMPACT_FRAMEWORK
	[global::System.AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
#endif
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public sealed class ParametersDelegateAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::com.beust.jcommander.ParametersDelegate
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public ParametersDelegateAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}
		public ParametersDelegateAttribute()
			: base(ikvm.@internal.ClassLiteral<ParametersDelegate>.Value)
		{
		}
	}
}
