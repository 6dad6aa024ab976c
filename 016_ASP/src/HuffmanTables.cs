/// <summary>
/// Decoding trees for literals/lengths and distances of a block.
/// </summary>
internal sealed class HuffmanTables
{
    /// <summary>
    /// LiteralTree also yields the end-of-block symbol 256 and length symbols up to 285.
    /// </summary>
    internal HuffmanNode LiteralTree;
    internal HuffmanNode DistanceTree;
}
