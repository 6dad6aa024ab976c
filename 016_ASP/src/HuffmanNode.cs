/// <summary>
/// Node of a decoding tree.
/// </summary>
internal sealed class HuffmanNode
{
    /// <summary>
    /// When IsLeaf is true Value holds the decoded symbol; otherwise Left is taken on a 0 bit and
    /// Right on a 1 bit.
    /// </summary>
    internal bool IsLeaf;
    internal ushort Value;
    internal HuffmanNode Left;
    internal HuffmanNode Right;
}
