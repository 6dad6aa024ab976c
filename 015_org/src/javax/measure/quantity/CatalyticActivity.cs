/*
 * CatalyticActivity is a Quantity whose unit is the UNIT constant, which __Fields repeats under
 * the same name.
 */
#pragma warning disable 1591

namespace javax.measure.quantity
{
	[global::IKVM.Attributes.Implements(new string[] { "javax.measure.quantity.Quantity" })]
	public interface CatalyticActivity : global::javax.measure.quantity.Quantity
	{
		// Signature keeps the Java generic type Unit<CatalyticActivity>, which the plain .NET Unit
		// type drops.
		[global::IKVM.Attributes.Signature("Ljavax/measure/unit/Unit<Ljavax/measure/quantity/CatalyticActivity;>;")]
		static readonly global::javax.measure.unit.Unit UNIT;
		[global::IKVM.Attributes.HideFromJava]
		static class __Fields
		{
			public static readonly global::javax.measure.unit.Unit UNIT = global::javax.measure.quantity.CatalyticActivity.UNIT;
		}
	}
}
