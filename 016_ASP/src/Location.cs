/*
 * Immutable generic holder of two values with value equality, so instances compare and hash by
 * content rather than by reference.
 */
using System;
using System.Collections.Generic;

internal sealed class Location<T0, T1>
{
	[System.Diagnostics.DebuggerHidden]
	public Location(T0 x, T1 y)
	{
		this.x = x;
		this.y = y;
	}

	public T0 X
	{
		get
		{
			return this.x;
		}
	}

	public T1 Y
	{
		get
		{
			return this.y;
		}
	}

	[System.Diagnostics.DebuggerHidden]
	public override bool Equals(object value)
	{
		Location<T0, T1> other = value as Location<T0, T1>;
		// as yields null for other types, including the same class with other type arguments, so
		// the result is false for them. Null components compare equal through EqualityComparer.
		return other != null && EqualityComparer<T0>.Default.Equals(this.x, other.x) && EqualityComparer<T1>.Default.Equals(this.y, other.y);
	}

	[System.Diagnostics.DebuggerHidden]
	public override int GetHashCode()
	{
		// The hash is seed * -1521134295 + h(x), then that times -1521134295 + h(y). Equal
		// components give equal hashes.
		return (unchecked(603702594 * -1521134295 + EqualityComparer<T0>.Default.GetHashCode(this.x)) * -1521134295 + EqualityComparer<T1>.Default.GetHashCode(this.y));
	}

	[System.Diagnostics.DebuggerHidden]
	public override string ToString()
	{
		return string.Format(null, StringTable.amh(16546), new object[]
		{
			this.x?.ToString(),
			this.y?.ToString()
		});
	}

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly T0 x;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly T1 y;
}
