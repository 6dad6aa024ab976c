namespace EmailParserFrontendApp.Helpers
{
    /// <summary>
    /// A string table read by number whose data is hidden from a reader and not in the repo: every
    /// entry reads as an empty string.
    /// </summary>
    public static class JCsMaps
    {
        public static string Dk7SATds3lo(int id)
        {
            return "";
        }
    }
}
