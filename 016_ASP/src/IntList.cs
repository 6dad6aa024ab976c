/*
 * Append-only integer list backed by an array that starts with 16 slots and doubles when full. Add
 * returns each value's index, and ToArray copies out exactly Count items.
 */
using System;

/// <summary>
/// Growable list of integers.
/// </summary>
internal class IntList
{
    #region Field(s)
    private int[] items;
    private int count;
    #endregion Field(s)

    #region Property(s)
    public int Count
    {
        get { return count; }
    }

    /// <summary>
    /// Only the backing array's bounds are checked, so an index at or above Count but below
    /// capacity returns 0 instead of throwing. Callers must keep the index below Count.
    /// </summary>
    public int this[int index]
    {
        get { return items[index]; }
    }
    #endregion Property(s)

    #region Constructor(s)
    public IntList()
    {
        items = new int[16];
    }
    #endregion Constructor(s)

    #region Method(s)
    /// <summary>
    /// Appends a value and returns its index.
    /// </summary>
    public int Add(int value)
    {
        // Growth copies the existing items into an array twice the size, so the 17th Add replaces
        // 16 slots with 32.
        if (count == items.Length)
        {
            int[] grown = new int[count * 2];
            Array.Copy(items, 0, grown, 0, count);
            items = grown;
        }
        items[count] = value;
        return count++;
    }

    public int[] ToArray()
    {
        int[] result = new int[count];
        Array.Copy(items, 0, result, 0, count);
        return result;
    }
    #endregion Method(s)
}
