/*
 * DataAmount derives from Dimensionless rather than directly from Quantity, and exposes its unit
 * as UNIT, repeated in __Fields.
 */
#pragma warning disable 1591

namespace javax.measure.quantity
{
	[global::IKVM.Attributes.Implements(new string[] { "javax.measure.quantity.Dimensionless" })]
	public interface DataAmount : global::javax.measure.quantity.Dimensionless
	{
		// Signature keeps the Java generic type Unit<DataAmount>, which the plain .NET Unit type
		// drops.
		[global::IKVM.Attributes.Signature("Ljavax/measure/unit/Unit<Ljavax/measure/quantity/DataAmount;>;")]
		static readonly global::javax.measure.unit.Unit UNIT;
		[global::IKVM.Attributes.HideFromJava]
		static class __Fields
		{
			public static readonly global::javax.measure.unit.Unit UNIT = global::javax.measure.quantity.DataAmount.UNIT;
		}
	}
}
