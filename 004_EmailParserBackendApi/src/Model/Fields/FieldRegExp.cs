/*
 * Pulls field values out of text with the field's regular expression, which is rebuilt on each
 * parse. ParseSpecific takes the first match, or every match when has_multiple_values is set, and
 * passes each one to AllValues and AllMatchesTextRanges. Both apply one shared rule: use the
 * captures of a group named like the field when that group matched non-empty text, otherwise use
 * the whole match. An invalid pattern or a timeout becomes an Error result carrying the exception
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;


namespace EmailParserBackendApi.Model.Fields
{
    [DataContract]
     [Serializable]
    public class FieldRegExp:Field
    {
        [DataMember]
        public string expression { get; set; } = "";
        public FieldRegExp() { }
        protected override void  CheckAndFixNullPropertiesSpecific()
        {
            if (expression == null) expression = "";
        }
        protected override FieldParsingResults ParseSpecific(string source_text, MailBee.Mime.AttachmentCollection attachments)
        {
            FieldParsingResults results = new FieldParsingResults();

            try
            {
                Regex rex;
                // Multiline lets ^ and $ match at each line of the email, not only at the ends of
                // the whole text; the ten-second timeout throws RegexMatchTimeoutException, which
                // the catch below turns into an Error result.
                if (ignore_case) rex = new Regex(expression, RegexOptions.IgnoreCase|RegexOptions.Multiline, new TimeSpan(0, 0, 10));
                else rex = new Regex(expression, RegexOptions.Multiline, new TimeSpan(0, 0, 10));

                if (has_multiple_values)
                {//add multiple matches
                    foreach (Match match in rex.Matches(source_text))
                    {
                        // Values and ranges are appended in step, so the i-th range locates the
                        // i-th value in source_text.
                        results.field_values.AddRange(AllValues(match));
                        results.field_values_text_ranges.AddRange(AllMatchesTextRanges(match));
                    }
                    if (results.field_values.Count==0) results.result_type = FieldParsingResults.ResultType.NoMatches;
                    else  results.result_type = FieldParsingResults.ResultType.MultipleMatches;
                }
                else
                {//add single match
                    // Only the first match is read; a repeated named group can still give several
                    // values here, yet the type stays SingleMatch.
                    Match match = rex.Match(source_text);
                    results.field_values.AddRange(AllValues(match));
                    results.field_values_text_ranges.AddRange(AllMatchesTextRanges(match));
                    if (results.field_values.Count == 0) results.result_type = FieldParsingResults.ResultType.NoMatches;
                    else  results.result_type = FieldParsingResults.ResultType.SingleMatch;
                }
            }
            catch (Exception ex) {
                results.result_type = FieldParsingResults.ResultType.Error;
                results.error_message = ex.Message;
            }

            return results;
        }
        /// <summary>
        /// Example: pattern Total: (?&lt;total&gt;\d+) on a field named total gives 42 from Total:
        /// 42, and (?&lt;total&gt;\d)+ on 123 gives 1, 2 and 3, one per repetition. When the
        /// pattern has no such group, Groups[name] is an unsuccessful group of length zero, so the
        /// whole match, Total: 42, is used instead. A failed match returns an empty list.
        /// </summary>
        List<string> AllValues(Match match)
        {
         
            List<string> values = new List<string>();
            try {
                //get field value from named group
                if (match.Success &&
                    match.Groups[name] != null &&
                    match.Groups[name].Length > 0)
                {
                    foreach (System.Text.RegularExpressions.Capture cap in match.Groups[name].Captures)
                    {
                        values.Add(cap.Value);
                    }
                    return values;
                }

                //if no match by named group name, get the entire RegEx matched result
                if (match.Success)
                foreach (System.Text.RegularExpressions.Capture cap in match.Captures)
                    {
                        values.Add(cap.Value);
                    }
            }
            catch { }
            return values;
        }

        /// <summary>
        /// Must keep the same selection rule as AllValues so ranges stay paired with values; each
        /// range is end-exclusive, so 42 in Total: 42 spans 7 to 9.
        /// </summary>
        List<FieldParsingResults.TextRange> AllMatchesTextRanges(Match match)
        {
            List<FieldParsingResults.TextRange> mathes = new List<FieldParsingResults.TextRange>();
            try
            {
                //get field value from named group
                if (match.Success &&
                    match.Groups[name] != null &&
                    match.Groups[name].Length > 0)
                {
                    foreach (System.Text.RegularExpressions.Capture cap in match.Groups[name].Captures)
                    {
                        mathes.Add(new FieldParsingResults.TextRange(cap.Index, cap.Index + cap.Length));
                    }
                    return mathes;
                }

                //if no match by named group name, get the entire RegEx matched result
                if (match.Success)
                    foreach (System.Text.RegularExpressions.Capture cap in match.Captures)
                    {
                        mathes.Add(new FieldParsingResults.TextRange(cap.Index, cap.Index + cap.Length));
                    }
            }
            catch { }
            return mathes;
        }
        /// <summary>
        /// Nothing is cached here; the Regex is rebuilt on each parse.
        /// </summary>
        public override void ClearCachedPropertiesSpecific() {}
    }
}
