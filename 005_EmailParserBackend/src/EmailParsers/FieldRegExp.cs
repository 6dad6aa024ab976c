/*
 * Extracts field values from text with a user-supplied regular expression. ParseSpecific builds
 * the Regex with Multiline, adds IgnoreCase when ignore_case is set, and uses a ten-second
 * timeout; it then takes either every match or only the first. For each match,
 * GetAllValuesFromMatch and GetAllTextRangesFromMatch make the same choice, so values and ranges
 * stay parallel. That choice is the captures of a group named like field_name when it captured
 * text, and the whole match otherwise.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace EmailParserBackend.EmailParsers
{
    [Serializable]
    [DataContract]
    public class FieldRegExp : FieldBase
    {
        /// <summary>
        /// The pattern as written; a group named after field_name picks out part of each match.
        /// </summary>
        [DataMember]
        public string expression { get; set; } = "";

        /// <summary>
        /// An invalid pattern, or matching that exceeds the timeout, throws and ends as Error with
        /// the message. NoMatches depends only on field_values being empty, so a zero-length match
        /// still counts as a value.
        /// </summary>
        protected override FieldParsingResults ParseSpecific(string source_text)
        {
            FieldParsingResults ret = new FieldParsingResults();

            try
            {
                Regex rx;

                if ( ignore_case )
                {
                    // Multiline lets ^ and $ match at each line of the text.
                    rx = new Regex(expression, RegexOptions.IgnoreCase | RegexOptions.Multiline, new System.TimeSpan(0, 0, 10));
                }
                else
                {
                    rx = new Regex(expression, RegexOptions.Multiline, new System.TimeSpan(0, 0, 10));
                }

               

                if( has_multiple_values )
                {
                    // One match may add several values when the named group repeats.
                    foreach ( Match match in rx.Matches(source_text) )
                    {
                        ret.field_values.AddRange(GetAllValuesFromMatch(match));
                        ret.field_values_text_ranges.AddRange(GetAllTextRangesFromMatch(match));
                    }

                    if (ret.field_values.Count == 0)
                    {
                        ret.result_type = FieldParsingResults.ResultType.NoMatches;
                    }
                    else
                    {
                        ret.result_type = FieldParsingResults.ResultType.MultipleMatches;
                    }
                }
                else
                {
                    // Only the first match is used; an unsuccessful match adds nothing.
                    Match match = rx.Match(source_text);
                    ret.field_values.AddRange(GetAllValuesFromMatch(match));
                    ret.field_values_text_ranges.AddRange(GetAllTextRangesFromMatch(match));


                    if (ret.field_values.Count == 0)
                    {
                        ret.result_type = FieldParsingResults.ResultType.NoMatches;
                    }
                    else
                    {
                        ret.result_type = FieldParsingResults.ResultType.SingleMatch;
                    }
                }
            }
            catch (Exception ex)
            {
                ret.result_type = FieldParsingResults.ResultType.Error;
                ret.error_message = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// Example: expression "Order (?&lt;order_id&gt;\d+)", field_name "order_id" and text
        /// "Order 42" give "42". A name absent from the pattern, or a group that matched empty
        /// text, yields an unsuccessful or zero-length group, so the whole match is used instead.
        /// Exceptions are swallowed and the values collected so far are returned.
        /// </summary>
        private List<string> GetAllValuesFromMatch( Match match )
        {
            List<string> ret = new List<string>();

            try
            {
                if ( match.Success )
                {
                    if ( match.Groups[this.field_name] != null )
                    {
                        if ( match.Groups[this.field_name].Length > 0 )
                        {                            
                            // A quantified group such as (?<x>\d)+ gives one capture per
                            // repetition, so "123" yields "1", "2" and "3".
                            foreach ( Capture c in match.Groups[this.field_name].Captures )
                            {
                                ret.Add(c.Value);
                            }

                            return ret;
                        }
                    }
                }

                if (match.Success)
                {
                    // A Match's own Captures holds just the whole match.
                    foreach (Capture c in match.Captures)
                    {
                        ret.Add(c.Value);
                    }
                }
            }
            catch
            {

            }


            return ret;
        }

        /// <summary>
        /// Mirrors GetAllValuesFromMatch, giving each range as a start index and an end one past
        /// the last character; the "42" example spans 6 to 8.
        /// </summary>
        private List<FieldParsingResults.TextRange> GetAllTextRangesFromMatch(Match match)
        {
            List<FieldParsingResults.TextRange> ret = new List<FieldParsingResults.TextRange>();

            try
            {
                if (match.Success)
                {
                    if ( match.Groups[this.field_name] != null )
                    {
                        if ( match.Groups[this.field_name].Length > 0 )
                        {
                            foreach (Capture c in match.Groups[this.field_name].Captures)
                            {
                                ret.Add(new FieldParsingResults.TextRange( c.Index, c.Index + c.Length ));
                            }

                            return ret;
                        }
                    }
                }

                if (match.Success)
                {
                    foreach (Capture c in match.Captures)
                    {
                        ret.Add(new FieldParsingResults.TextRange(c.Index, c.Index + c.Length));
                    }
                }
            }
            catch
            {

            }


            return ret;
        }

        /// <summary>
        /// A blank expression gives "Regular expression from X.", and otherwise the text is
        /// "Regular expression of &lt;pattern&gt; from X.", where X is get_field_from.
        /// </summary>
        public override string GetTextFieldIsDefinedAs()
        {
            if (expression.Trim().Length == 0)
            {
                return "Regular expression" + expression + " from " + get_field_from + ".";
            }
            else
            {
                return "Regular expression of " + expression + " from " + get_field_from + ".";
            }
            
        }

       
    }
}
