namespace AcroParser2
{
    /// <summary>
    /// One match within a sentence; the element type of <see cref="RegMatches.matchFound"/>.
    /// </summary>
    public class RegMatchFound
    {
    }
}
