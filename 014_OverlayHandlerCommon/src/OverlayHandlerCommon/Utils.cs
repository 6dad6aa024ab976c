namespace OverlayHandlerCommon
{
    public static class Utils
    {
        /// <summary>The number in s, or null when s is not an int.</summary>
        public static int? parseIntOrNull(string s)
        {
            int n;
            return int.TryParse(s, out n) ? n : (int?)null;
        }
    }
}
