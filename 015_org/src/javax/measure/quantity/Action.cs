/*
 * Action is a Quantity whose unit is the UNIT constant, which __Fields repeats under the same
 * name.
 */
using System;

#pragma warning disable 1591

namespace javax.measure.quantity
{
	[global::IKVM.Attributes.Implements(new string[] { "javax.measure.quantity.Quantity" })]
	public interface Action : global::javax.measure.quantity.Quantity
	{
		// Signature keeps the Java generic type Unit<Action>, which the plain .NET Unit type
		// drops.
		[global::IKVM.Attributes.Signature("Ljavax/measure/unit/Unit<Ljavax/measure/quantity/Action;>;")]
		static readonly global::javax.measure.unit.Unit UNIT;
		[global::IKVM.Attributes.HideFromJava]
		static class __Fields
		{
			public static readonly global::javax.measure.unit.Unit UNIT = global::javax.measure.quantity.Action.UNIT;
		}
	}
}
