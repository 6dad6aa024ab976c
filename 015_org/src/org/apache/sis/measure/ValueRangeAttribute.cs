using System;

#pragma warning disable 1591

namespace org.apache.sis.measure
{
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.sis.measure.ValueRange" })]
#if !COMPACT_FRAMEWORK
	[global::System.AttributeUsage(AttributeTargets.Field | AttributeTargets.Method, AllowMultiple = false)]
#endif
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public sealed class ValueRangeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.sis.measure.ValueRange
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public ValueRangeAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}
		public ValueRangeAttribute()
			: base(ikvm.@internal.ClassLiteral<ValueRange>.Value)
		{
		}
		double global::org.apache.sis.measure.ValueRange.minimum()
			{ return base.getDoubleValue("minimum"); }
		[global::IKVM.Attributes.HideFromJava]
		public double minimum { [global::IKVM.Attributes.HideFromJava] get { return base.getDoubleValue("minimum"); } [global::IKVM.Attributes.HideFromJava] set { setValue("minimum", value); } }
		bool global::org.apache.sis.measure.ValueRange.isMinIncluded()
			{ return base.getBooleanValue("isMinIncluded"); }
		[global::IKVM.Attributes.HideFromJava]
		public bool isMinIncluded { [global::IKVM.Attributes.HideFromJava] get { return base.getBooleanValue("isMinIncluded"); } [global::IKVM.Attributes.HideFromJava] set { setValue("isMinIncluded", value); } }
		double global::org.apache.sis.measure.ValueRange.maximum()
			{ return base.getDoubleValue("maximum"); }
		[global::IKVM.Attributes.HideFromJava]
		public double maximum { [global::IKVM.Attributes.HideFromJava] get { return base.getDoubleValue("maximum"); } [global::IKVM.Attributes.HideFromJava] set { setValue("maximum", value); } }
		bool global::org.apache.sis.measure.ValueRange.isMaxIncluded()
			{ return base.getBooleanValue("isMaxIncluded"); }
		[global::IKVM.Attributes.HideFromJava]
		public bool isMaxIncluded { [global::IKVM.Attributes.HideFromJava] get { return base.getBooleanValue("isMaxIncluded"); } [global::IKVM.Attributes.HideFromJava] set { setValue("isMaxIncluded", value); } }
	}
}
