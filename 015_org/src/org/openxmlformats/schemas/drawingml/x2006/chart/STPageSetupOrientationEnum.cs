/*
 * Maps the page-setup orientation tokens "default", "portrait" and "landscape" to the codes 1, 2
 * and 3 and back, with one shared instance per token. It is a top-level class whose
 * NonNestedOuterClass attribute names STPageSetupOrientation as its outer type.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[Serializable]
	[SourceFile(null)]
	[NonNestedOuterClass("org.openxmlformats.schemas.drawingml.x2006.chart.STPageSetupOrientation")]
	public sealed class STPageSetupOrientationEnum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
	{
		internal static global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;
		internal const global::System.Int32 INT_DEFAULT = 1;
		internal const global::System.Int32 INT_PORTRAIT = 2;
		internal const global::System.Int32 INT_LANDSCAPE = 3;
		private const global::System.Int64 serialVersionUID = 1L;

		public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STPageSetupOrientationEnum forInt(int i)
		{
			return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STPageSetupOrientationEnum)(object)global::org.openxmlformats.schemas.drawingml.x2006.chart.STPageSetupOrientationEnum.table.forInt(i);
		}

		/// <summary>
		/// Private, so the three instances created in the static constructor are the only ones, and
		/// equal tokens mean the same object.
		/// </summary>
		private STPageSetupOrientationEnum(string str, int i) : base(str, i)
		{
		}

		public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STPageSetupOrientationEnum forString(string str)
		{
			return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STPageSetupOrientationEnum)(object)global::org.openxmlformats.schemas.drawingml.x2006.chart.STPageSetupOrientationEnum.table.forString(str);
		}

		/// <summary>
		/// Replaces a deserialized copy with the shared instance for its code; a copy holding 3
		/// becomes the "landscape" instance.
		/// </summary>
		private global::System.Object readResolve()
		{
			return org.openxmlformats.schemas.drawingml.x2006.chart.STPageSetupOrientationEnum.forInt(intValue());
		}

		static STPageSetupOrientationEnum()
		{
			// Each INT_ constant above must equal the number passed with its token here.
			table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new global::org.openxmlformats.schemas.drawingml.x2006.chart.STPageSetupOrientationEnum[] { new global::org.openxmlformats.schemas.drawingml.x2006.chart.STPageSetupOrientationEnum("default", 1), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STPageSetupOrientationEnum("portrait", 2), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STPageSetupOrientationEnum("landscape", 3) });
		}
	}
}
