/*
 * Abstract Array subclass, hidden from Java and from editor listings, whose two constructors only
 * forward a shape or an Index to the base.
 */
using System;
using System.ComponentModel;
using IKVM.Attributes;
using ikvm.@internal;
using evvenor.ma2;

namespace __WorkaroundBaseClass__.evvenor.ma2
{
	using global::evvenor.ma2;

	[HideFromJava, EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class ArrayStructure : global::evvenor.ma2.Array
	{
		[HideFromJava]
		internal ArrayStructure(int[] shape) : base(shape)
		{
		}

		[HideFromJava]
		internal ArrayStructure(global::evvenor.ma2.Index index) : base(index)
		{
		}

		[HideFromJava]
		protected internal override global::evvenor.ma2.Array createView(global::evvenor.ma2.Index index)
		{
			// Any subclass must override createView, because this body fails at the first call.
			throw new java.lang.AbstractMethodError();
		}
	}
}
