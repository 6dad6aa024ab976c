using System;

#pragma warning disable 1591

namespace com.beust.jcommander
{
	[global::IKVM.Attributes.Implements(new string[] { "com.beust.jcommander.ResourceBundle" })]
#if !COMPACT_FRAMEWORK
	[global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false)]
#endif
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public sealed class ResourceBundleAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::com.beust.jcommander.ResourceBundle
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public ResourceBundleAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}
		private ResourceBundleAttribute()
			: base(ikvm.@internal.ClassLiteral<ResourceBundle>.Value)
		{
		}
		[global::IKVM.Attributes.HideFromJava]
		public ResourceBundleAttribute(string value)
			: this()
		{
			setValue("value", value);
		}
		string global::com.beust.jcommander.ResourceBundle.value()
			{ return (string)base.getValue("value"); }
	}
}
