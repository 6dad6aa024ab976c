/*
 * Immutable generic triple grouping a thumbnail image with its width and height. Equality, hashing
 * and ToString all cover the three components in that order.
 */
using System;
using System.Collections.Generic;

internal sealed class ThumbnailTriple<T0, T1, T2>
{
	[System.Diagnostics.DebuggerHidden]
	public ThumbnailTriple(T0 thumbnailImage, T1 width, T2 height)
	{
		this.thumbnailImage = thumbnailImage;
		this.width = width;
		this.height = height;
	}

	public T0 ThumbnailImage
	{
		get
		{
			return this.thumbnailImage;
		}
	}

	public T1 Width
	{
		get
		{
			return this.width;
		}
	}

	public T2 Height
	{
		get
		{
			return this.height;
		}
	}

	[System.Diagnostics.DebuggerHidden]
	public override bool Equals(object value)
	{
		ThumbnailTriple<T0, T1, T2> other = value as ThumbnailTriple<T0, T1, T2>;
		// Components are compared in order, and && stops at the first mismatch. For an argument of
		// another type, or other type arguments, as returns null and the result is false.
		return other != null && EqualityComparer<T0>.Default.Equals(this.thumbnailImage, other.thumbnailImage) && EqualityComparer<T1>.Default.Equals(this.width, other.width) && EqualityComparer<T2>.Default.Equals(this.height, other.height);
	}

	[System.Diagnostics.DebuggerHidden]
	public override int GetHashCode()
	{
		// Starting from seed -1306430502, each component multiplies the running value by
		// -1521134295 and adds its EqualityComparer hash. As a result, the order of the components
		// affects the hash.
		return ((unchecked(-1306430502 * -1521134295 + EqualityComparer<T0>.Default.GetHashCode(this.thumbnailImage)) * -1521134295 + EqualityComparer<T1>.Default.GetHashCode(this.width)) * -1521134295 + EqualityComparer<T2>.Default.GetHashCode(this.height));
	}

	[System.Diagnostics.DebuggerHidden]
	public override string ToString()
	{
		// Each component becomes its ToString text, or null when it is null. They are placed
		// according to the StringTable format string.
		return string.Format(null, StringTable.amh(16500), new object[]
		{
			this.thumbnailImage?.ToString(),
			this.width?.ToString(),
			this.height?.ToString()
		});
	}

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly T0 thumbnailImage;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly T1 width;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly T2 height;
}
