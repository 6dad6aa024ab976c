namespace EmailParserBackendApi
{
    /// <summary>
    /// Looks up the text shown for a message key. No translations ship with the program, so every
    /// key reads as itself.
    /// </summary>
    public static class Localizer
    {
        public static string String(string key)
        {
            return key;
        }
    }
}
