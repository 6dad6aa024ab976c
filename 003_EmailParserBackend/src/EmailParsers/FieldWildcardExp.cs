/*
 * Extracts a field's values from text with a wildcard expression, where * matches any run of
 * characters within a line and ? matches one character, converted into an unanchored regular
 * expression. Parse optionally removes quoted-printable soft line breaks, then takes either the
 * first match or every match depending on has_multiple_values. It reports NoMatches, SingleMatch,
 * MultipleMatches or Error in a FieldParsingResults. CapturesFromMatches takes the captures of a
 * group named after the field when that group has text, and otherwise takes the whole matched
 * text, trimmed if trim_output is set.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;

namespace EmailParserBackend.EmailParsers
{
    [Serializable]    
    [DataContract]
    public class FieldWildcardExp : FieldBase
    {
        [DataMember]
        public string expression { get; set; } = "";

        public FieldWildcardExp()
        {
        }

        public override FieldParsingResults Parse(string source_text)
        {
            FieldParsingResults carrier = new FieldParsingResults();

            try
            {
                // The expression is escaped and then only the escaped * and ? are restored. It is
                // not anchored, and '.' does not cross line breaks. For example, "Order: *"
                // becomes "Order:\ .*". On "Order: 123\nX" it yields "Order: 123", which includes
                // the literal prefix.
                string aux = Regex.Escape(expression).Replace(@"\*", ".*").Replace(@"\?", ".");                       
                Regex myReg;
                if (this.ignore_case)
                {
                    myReg = new Regex(aux, RegexOptions.IgnoreCase | RegexOptions.Multiline);                    
                }
                else
                {                    
                    myReg = new Regex(aux, RegexOptions.Multiline);
                }

                string texto;
                if (this.remove_line_breaks_from_input)
                {
                    // Removes quoted-printable soft line breaks ("=" at the end of a line), so a
                    // value split across encoded lines can match as one line.
                    texto = source_text.Replace("=\r\n", "").Replace("=\n", "");
                }
                else
                {
                    texto = source_text;
                }

                if (this.has_multiple_values)
                {
                    // The captures from every match are appended in order.
                    foreach (Match m in myReg.Matches(texto))
                    {
                        carrier.field_values.AddRange(CapturesFromMatches(m));
                    }

                    if (carrier.field_values.Count == 0)
                    {
                        carrier.result_type = FieldParsingResults.ResultType.NoMatches;
                    }
                    else
                    {
                        carrier.result_type = FieldParsingResults.ResultType.MultipleMatches;
                    }
                }
                else
                {
                    // Only the first match is used. Any later match is ignored.
                    Match m = myReg.Match(texto);
                    carrier.field_values.AddRange(CapturesFromMatches(m));

                    if (carrier.field_values.Count == 0)
                    {
                        carrier.result_type = FieldParsingResults.ResultType.NoMatches;
                    }
                    else
                    {
                        carrier.result_type = FieldParsingResults.ResultType.SingleMatch;
                    }
                }
            }
            catch (Exception exc)
            {                
                // Any exception, for example from building the regular expression, becomes an
                // Error result carrying its message instead of propagating.
                carrier.result_type = FieldParsingResults.ResultType.Error;
                carrier.error_message = exc.Message;
            }

            return carrier;
        }

        /// <summary>
        /// Returns an empty list for a failed match. Any exception inside is swallowed, and
        /// whatever lines were collected so far are returned, which Parse then counts.
        /// </summary>
        private List<string> CapturesFromMatches(Match m)
        {
            List<string> lines = new List<string>();

            try
            {
                if (m.Success == true)
                {
                    if (m.Groups[field_name] != null)
                    {
                        // A named group with text supplies all its captures, so a repeated group
                        // gives several values from one match, and the whole-match fallback is
                        // skipped.
                        if (m.Groups[field_name].Length > 0)
                        {
                        
                            foreach(Capture c in m.Groups[field_name].Captures)
                            {
                                if (trim_output == true)
                                {
                                    // Only carriage returns, line feeds, tabs and spaces are
                                    // trimmed, and only from the ends.
                                    lines.Add(c.Value.Trim(new char[] { '\r', '\n', '\t', ' ' }));
                                }
                                else
                                {
                                    lines.Add(c.Value);
                                }
                            }
                            return lines;
                        }                    
                    }                
                }

                // The fallback uses the match's own capture, which is the whole matched text
                // including any literal part of the expression.
                if (m.Success == true)
                {
                    foreach (Capture c in m.Captures)
                    {
                        if (trim_output == true)
                        {
                            lines.Add(c.Value.Trim(new char[] { '\r', '\n', '\t', ' ' }));
                        }
                        else
                        {
                            lines.Add(c.Value);
                        }
                    }
                }
            }
            catch
            {
            }

            return lines;
        }

        /// <summary>
        /// A blank or whitespace-only expression is described as empty, but the text itself is
        /// still shown.
        /// </summary>
        public override string GetTextFieldIsDefinedAs()
        {
            if (this.expression.Trim().Length == 0)
            {
                return "empty wildcard expression '" + this.expression + "' -- " + this.get_field_from + ".";
            }
            else
            {
                return "wildcard expression '" + this.expression + "' -- " + this.get_field_from + ".";
            }
        }        
    }    
}
