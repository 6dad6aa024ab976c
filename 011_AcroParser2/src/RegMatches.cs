/*
 * Plain data holder grouping a sentence, its number, found matches and a count.
 */
using System.Collections.Generic;

namespace AcroParser2
{
    public class RegMatches
    {
        public int matchesCount;
        public List<RegMatchFound> matchFound;
        public string sentence;
        public int sentenceNo;
    }
}
