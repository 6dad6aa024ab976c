using System;
using System.Text.RegularExpressions;

namespace EmailParserBackend.Actions
{
    /// <summary>
    /// Represents a Wildcard running on the <see cref="System.Text.RegularExpressions" /> engine.
    /// </summary>
    public class Wildcard : Regex
    {
        /// <summary>
        /// Initializes a new instance of a Wildcard class for the specified Wildcard pattern.
        /// </summary>
        /// <param name="pattern">The Wildcard pattern to match.</param>
        public Wildcard(string pattern) : base(WildcardToRegex(pattern))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Wildcard" /> class for the specified Wildcard pattern, with the specified matching options.
        /// </summary>
        /// <param name="pattern">The wildcard pattern to match.</param>
        /// <param name="options">A bitwise combination of the enumeration values that modify the regular expression.</param>
        public Wildcard(string pattern, RegexOptions options) : base(WildcardToRegex(pattern), options)
        {
        }

        /// <summary>
        /// Converts a wildcard to a regex string.
        /// </summary>
        /// <param name="pattern">The wildcard string to convert</param>
        /// <returns>The regex equivalent of the given wildcard string</returns>
		public static string WildcardToRegex(string pattern)
        {
            // Anchored at both ends, so the pattern must match the whole input; '*' matches only
            // word characters and spaces, lazily, and '?' any one character.
            return "^" + Regex.Escape(pattern)// replace special meaning chars 
                                .Replace(@"\?", ".") // replace '?' symbol
                                .Replace(@"\*", @"[\w ]*?") + "$"; // replace '*' symbol
        }
    }
}
