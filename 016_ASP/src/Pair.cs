/*
 * Immutable generic pair whose components are exposed as Width and Height. It provides value
 * equality, a matching hash and a formatted ToString.
 */
using System;
using System.Collections.Generic;

internal sealed class Pair<T0, T1>
{
	[System.Diagnostics.DebuggerHidden]
	public Pair(T0 width, T1 height)
	{
		this.width = width;
		this.height = height;
	}

	public T0 Width
	{
		get
		{
			return this.width;
		}
	}

	public T1 Height
	{
		get
		{
			return this.height;
		}
	}

	[System.Diagnostics.DebuggerHidden]
	public override bool Equals(object value)
	{
		Pair<T0, T1> other = value as Pair<T0, T1>;
		// A non-Pair argument, or a Pair with other type arguments, makes as return null, so the
		// result is false.
		return other != null && EqualityComparer<T0>.Default.Equals(this.width, other.width) && EqualityComparer<T1>.Default.Equals(this.height, other.height);
	}

	[System.Diagnostics.DebuggerHidden]
	public override int GetHashCode()
	{
		// Uses the same combining scheme as Location but with seed -197155105, folding in width
		// and then height. Equal pairs always hash alike.
		return (unchecked(-197155105 * -1521134295 + EqualityComparer<T0>.Default.GetHashCode(this.width)) * -1521134295 + EqualityComparer<T1>.Default.GetHashCode(this.height));
	}

	[System.Diagnostics.DebuggerHidden]
	public override string ToString()
	{
		// Null components become null arguments through ?., and string.Format renders them as
		// empty text. The layout comes from a StringTable entry.
		return string.Format(null, StringTable.amh(16468), new object[]
		{
			this.width?.ToString(),
			this.height?.ToString()
		});
	}

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly T0 width;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly T1 height;
}
