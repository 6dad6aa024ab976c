namespace OverlayHandlerCommon
{
    /// <summary>A path queued for the main program to tell its correct overlay value.</summary>
    public class PairPathCachedValue
    {
        public string Path { get; set; }
    }
}
