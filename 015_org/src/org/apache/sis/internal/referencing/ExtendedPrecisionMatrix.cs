/*
 * A Matrix that can also return its elements as a double array through getExtendedElements, with a
 * Number array constant IDENTITY.
 */
#pragma warning disable 1591

namespace org.apache.sis.@internal.referencing
{
	[global::IKVM.Attributes.Implements(new string[] { "org.opengis.referencing.operation.Matrix" })]
	public interface ExtendedPrecisionMatrix : global::org.opengis.referencing.operation.Matrix
	{
		static readonly global::java.lang.Number[] IDENTITY;
		[global::IKVM.Attributes.HideFromJava]
		static class __Fields
		{
			/// <summary>
			/// Repeats the IDENTITY array reference from the interface, not a separate array.
			/// </summary>
			public static readonly global::java.lang.Number[] IDENTITY = global::org.apache.sis.@internal.referencing.ExtendedPrecisionMatrix.IDENTITY;
		}
		double[] getExtendedElements();
	}
}
