/*
 * Extracts values lying between a start and an end delimiter. Each delimiter is located by one of
 * several kinds: literal text, regular expression, wildcard, a set of characters, line end, text
 * end, or a line and column. FindTextRangeUsingSpecifiedDelimiterType turns one delimiter into a
 * range of character offsets at or after a given offset, or null when nothing is found.
 * ParseSpecific searches for the start from its running offset and for the end from where the
 * start range stops, then cuts the value out. GetPosFromLineCharPos converts the 1-based line and
 * column of specific_position into an offset.
 */
using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace EmailParserBackendApi.Model.Fields
{
    [DataContract]
    [Serializable]
    public class FieldStartsWithContinuesUntil : Field
    {
        /// <summary>
        /// Selects how a delimiter is found. As a start, none and bydefault mean the current search
        /// offset; as an end, none means the end of the text. Used as an end type, bydefault falls
        /// to the default case and finds nothing, so the field then yields no values.
        /// </summary>
        public enum DelimiterType
        {
            regular_expression = 0,
            wildcard_expression = 1,
            text = 2,
            any_of_these_chars = 3,
            end_of_line = 4,
            end_of_text = 5,
            none = 6,
            bydefault = 7,//start after other field
            specific_position = 8,
        }

        [DataMember]
        public DelimiterType start_delimiter_type { get; set; } = DelimiterType.text;

        [DataMember]
        public string start_delimiter { get; set; } = "";

        /// <summary>
        /// 1-based line and column, read only when start_delimiter_type is specific_position;
        /// values below 1 are treated as 1.
        /// </summary>
        [DataMember]
        public int start_line_pos { get; set; } = 1;

        [DataMember]
        public int start_char_pos { get; set; } = 1;

        [DataMember]
        public DelimiterType end_delimiter_type { get; set; } = DelimiterType.end_of_line;

        [DataMember]
        public string end_delimiter { get; set; } = "";

        [DataMember]
        public int end_line_pos { get; set; } = 1;

        [DataMember]
        public int end_char_pos { get; set; } = 1;

        public FieldStartsWithContinuesUntil() { }

        [DataMember] 
        public bool this_field_may_appear_multiple_times_in_the_same_email { get; set; }

        [DataMember] 
        public bool convert_field_value_from_HTML_to_plain_text { get; set; }

        [DataMember] 
        public bool include_delimiters_in_result { get; set; }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (start_delimiter == null) start_delimiter = "";
            if (end_delimiter == null) end_delimiter = "";
        }

        /// <summary>
        /// Each value starts after the start delimiter and runs until the end delimiter found after
        /// it; with include_delimiters_in_result both delimiters are part of the value. A start of
        /// none or bydefault means the beginning of the text, an end of none the end of the text.
        /// When the field may appear several times, the search goes on after each end delimiter.
        /// </summary>
        protected override FieldParsingResults ParseSpecific(string source_text, MailBee.Mime.AttachmentCollection attachments)
        {
            FieldParsingResults results = new FieldParsingResults();
            try
            {
                // Either flag turns on repeated searching through the text.
                bool many = this_field_may_appear_multiple_times_in_the_same_email || has_multiple_values;
                int offset = 0;
                while (offset <= source_text.Length)
                {
                    FieldParsingResults.TextRange start = (start_delimiter_type == DelimiterType.none || start_delimiter_type == DelimiterType.bydefault)
                        ? new FieldParsingResults.TextRange(offset, offset)
                        : FindTextRangeUsingSpecifiedDelimiterType(offset, start_delimiter, start_line_pos, start_char_pos, start_delimiter_type, source_text);
                    // A null range from either search ends the loop and keeps the values found so
                    // far.
                    if (start == null) break;

                    FieldParsingResults.TextRange end = end_delimiter_type == DelimiterType.none
                        ? new FieldParsingResults.TextRange(source_text.Length, source_text.Length)
                        : FindTextRangeUsingSpecifiedDelimiterType(start.offset_end_position, end_delimiter, end_line_pos, end_char_pos, end_delimiter_type, source_text);
                    if (end == null) break;

                    // Ranges are half-open offsets. If start text Name: is found at 10 to 15 and
                    // end_of_line at 20, the value range is 15 to 20, or 10 to 20 when delimiters
                    // are included.
                    var range = include_delimiters_in_result
                        ? new FieldParsingResults.TextRange(start.offset_start_position, end.offset_end_position)
                        : new FieldParsingResults.TextRange(start.offset_end_position, end.offset_start_position);
                    // Math.Max keeps the Substring length from going negative.
                    string value = source_text.Substring(range.offset_start_position, Math.Max(0, range.offset_end_position - range.offset_start_position));
                    // Conversion happens after the range is built, so the stored range still
                    // points into the HTML source rather than into the converted text.
                    if (convert_field_value_from_HTML_to_plain_text)
                        value = new HtmlToText().ConvertHtml(value);
                    results.field_values.Add(value);
                    results.field_values_text_ranges.Add(range);

                    if (!many) break;
                    // The next search starts after this end delimiter, and always moves forward.
                    offset = Math.Max(end.offset_end_position, start.offset_end_position + 1);
                }

                // The result type follows the number of values collected: zero, one, or more.
                if (results.field_values.Count == 0) results.result_type = FieldParsingResults.ResultType.NoMatches;
                else if (results.field_values.Count == 1) results.result_type = FieldParsingResults.ResultType.SingleMatch;
                else results.result_type = FieldParsingResults.ResultType.MultipleMatches;
            }
            catch (Exception ex)
            {
                results.result_type = FieldParsingResults.ResultType.Error;
                results.error_message = ex.Message;
            }
            return results;
        }

        private FieldParsingResults.TextRange FindTextRangeUsingSpecifiedDelimiterType(int current_offset, string delimiter, int line_pos, int char_pos, DelimiterType delimiter_type, string whole_text_to_parse)
        {
            FieldParsingResults.TextRange res = new FieldParsingResults.TextRange();
            switch (delimiter_type)
            {
                // Each character of delimiter is a candidate; the range covers only the single
                // character found first.
                case DelimiterType.any_of_these_chars:
                    char[] any_of_these_chars = new char[delimiter.Length];
                    int n = 0;
                    foreach (char c in delimiter) any_of_these_chars[n++] = c;
                    res.offset_start_position = whole_text_to_parse.IndexOfAny(any_of_these_chars, current_offset);
                    res.offset_end_position = res.offset_start_position + 1;
                    if (res.offset_start_position < 0) return null;
                    return res;

                // The search begins one character after current_offset, so a line break at
                // current_offset itself is not the one found; if current_offset is already at the
                // text end, IndexOfAny throws and null is returned. The range is zero-width at the
                // first CR or LF, or at the text end when none follows, so the last line still
                // yields a value.
                case DelimiterType.end_of_line:
                    char[] line_neutrals = new char[2] { '\x0D', '\x0A' };
                    try
                    {
                        res.offset_start_position = whole_text_to_parse.IndexOfAny(line_neutrals, current_offset + 1);
                    }
                    catch
                    {
                        return null;
                    }
                    if (res.offset_start_position < 0)
                    {
                        res.offset_start_position = whole_text_to_parse.Length;
                        res.offset_end_position = whole_text_to_parse.Length;
                        return res;
                    }
                    res.offset_end_position = res.offset_start_position;
                    return res;

                // A zero-width range at the text length, found from any offset.
                case DelimiterType.end_of_text:
                    res.offset_start_position = whole_text_to_parse.Length;
                    res.offset_end_position = whole_text_to_parse.Length;
                    return res;

                // Matches with a start offset returns matches beginning at or after
                // current_offset; only the first is used and its full length becomes the delimiter
                // range, with a fifteen-second timeout.
                case DelimiterType.regular_expression:
                    Regex rex;
                    if (ignore_case) rex = new Regex(delimiter, RegexOptions.IgnoreCase|RegexOptions.Multiline, new TimeSpan(0, 0, 15));
                    else rex = new Regex(delimiter, RegexOptions.Multiline, new TimeSpan(0, 0, 15));
                    MatchCollection matches = rex.Matches(whole_text_to_parse, current_offset);
                    if (matches.Count == 0) return null;
                    res.offset_start_position = matches[0].Index;
                    res.offset_end_position = res.offset_start_position + matches[0].Length;
                    return res;

                case DelimiterType.text:
                    // The case-sensitive IndexOf compares using the current culture, the
                    // case-insensitive one using the invariant culture.
                    if (ignore_case) res.offset_start_position = whole_text_to_parse.IndexOf(delimiter, current_offset, StringComparison.InvariantCultureIgnoreCase);
                    else res.offset_start_position = whole_text_to_parse.IndexOf(delimiter, current_offset);
                    if (res.offset_start_position < 0) return null;
                    res.offset_end_position = res.offset_start_position + delimiter.Length;
                    return res;

                case DelimiterType.wildcard_expression:
                    // Regex.Escape makes every character literal, then the escaped * becomes the
                    // lazy .*? and the escaped ? becomes .? (zero or one character). So Ref*:
                    // turns into Ref.*?: and matches Ref 12: up to the first colon.
                    string converted_regex = Regex.Escape(delimiter).Replace(@"\*", @".*?").Replace(@"\?", @".?");
                    Regex wildcard;
                    if (ignore_case) wildcard = new Regex(converted_regex, RegexOptions.IgnoreCase|RegexOptions.Multiline);
                    else wildcard = new Regex(converted_regex, RegexOptions.Multiline);
                    matches = wildcard.Matches(whole_text_to_parse, current_offset);
                    if (matches.Count == 0) return null;
                    res.offset_start_position = matches[0].Index;
                    res.offset_end_position = res.offset_start_position + matches[0].Length;
                    return res;

                case DelimiterType.specific_position:
                    if (line_pos < 0 || char_pos < 0)
                        res.offset_start_position = res.offset_end_position = current_offset;
                    int lp, cp;
                    // Line and column below 1 become 1. The range is zero-width at the computed
                    // position and is accepted only if it does not lie before current_offset, so a
                    // repeated search past it returns null.
                    if (line_pos < 1) lp = 1; else lp = line_pos;
                    if (char_pos < 1) cp = 1; else cp = char_pos;

                    if (current_offset > whole_text_to_parse.Length)
                    {
                        res.offset_start_position = whole_text_to_parse.Length;
                        res.offset_end_position = whole_text_to_parse.Length;
                    }
                    int pos = GetPosFromLineCharPos(lp, cp, whole_text_to_parse);
                    if (pos >= 0 && current_offset <= pos)
                    {
                        res.offset_start_position = res.offset_end_position = pos;
                        return res;
                    }
                    else return null;
                default:
                    return null;
            }
        }
        private int GetPosFromLineCharPos(int line, int pos, string text)
        {
            int l = line;
            int end = text.Length - 1;

            int i = 0;
            // A line of 0 or below, or a negative column, maps to offset 0.
            if (line <= 0 || pos < 0) return 0;
            while (l > 1)
            {
                if (i >= end) return i;
                if (text[i] == '\r')
                {
                    l--;
                    i++;//jump to cr/lf
                    if (i >= end) return i;
                }
                i++;
            }

            for (int c = pos - 1; c > 0; c--, i++)
            {
                if (i >= end) return i;
                if (text[i] == '\r' || text[i] == '\n') return i;
            }
            return i;
        }
        

        /// <summary>
        /// 1-based line and column of an offset, set to -1 for both when the walk passes the end of
        /// the text.
        /// </summary>
        private class LineCharPos
        {
            public int line, column;
        }
        /// <summary>
        /// Counts each '\r' before pos as a line break and restarts the column at 1 after it; every
        /// other character adds one to the column.
        /// </summary>
        LineCharPos GetLineCharPosFromPos(int pos, string text)
        {
            LineCharPos res = new LineCharPos();
            int end = text.Length - 1;
            if (pos > text.Length - 1 || pos < 0)
            {
                res.column = -1;
                res.line = -1;
            }
            res.column = 1;
            res.line = 1;
            for (int i = 0; i < pos; i++)
            {
                if (i > end)
                {
                    res.column = -1;
                    res.line = -1;
                    return res;
                }
                if (text[i] == '\r')
                {
                    res.line++;
                    res.column = 1;
                }
                else res.column++;
            }
            return res;
        }

        /// <summary>
        /// Nothing is cached; every delimiter is searched afresh on each parse.
        /// </summary>
        public override void ClearCachedPropertiesSpecific() {}
    }
}
