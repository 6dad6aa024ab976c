/*
 * A field type that transforms text instead of extracting from it. It takes the input, applies
 * whichever replace, line and case options are switched on, and returns the whole result as one
 * value. Run feeds it values from the email or from another field named in get_field_from.
 * GetTextFieldIsDefinedAs builds a short description of the active options.
 */
using HtmlAgilityPack;
using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using EmailParserBackend.utils;


namespace EmailParserBackend.EmailParsers
{
    [Serializable]
    [DataContractAttribute]
    public class FieldFilteringAndReplacing : FieldBase
    {
        /// <summary>
        /// Read only when replace_the_following_text is set, and even then an empty text skips the
        /// replace.
        /// </summary>
        [DataMemberAttribute]
        public String replace_the_following_text_text { get; set; } = "";
        [DataMemberAttribute]
        public String replace_the_following_text_with_this_text { get; set; } = "";

        /// <summary>
        /// Each character of this string is replaced on its own by the replacement text, so ",;"
        /// with "-" turns "a,b;c" into "a-b-c".
        /// </summary>
        [DataMemberAttribute]
        public String replace_any_of_the_following_characters_text { get; set; } = "";

        [DataMemberAttribute]
        public String replace_any_of_the_following_characters_with_this_text { get; set; } = "";


        public FieldFilteringAndReplacing()
            : base()
        {
        }

        [DataMemberAttribute]
        public bool remove_blank_lines { get; set; }
        [DataMemberAttribute]
        public bool remove_all_line_breaks { get; set; }


        [DataMemberAttribute]
        public bool replace_the_following_text { get; set; }
        /// <summary>
        /// When set, the search text is treated as a .NET regular expression with Multiline, so ^
        /// and $ match at each line and the replacement may use group references such as $1.
        /// </summary>
        [DataMemberAttribute]
        public bool replace_the_following_text_text_is_wildcard_expression { get; set; }


        [DataMemberAttribute]
        public bool replace_any_of_the_following_characters { get; set; }



        [DataMemberAttribute]
        public bool uppercase_the_text { get; set; }


        [DataMemberAttribute]
        public bool lowercase_the_text { get; set; }





        /// <summary>
        /// Applies the enabled transforms in a fixed order: text replace, character replace, blank
        /// line removal, line break removal, upper case, lower case, then HTML to text. When both case options are set, lower case wins
        /// because it runs last. Example: "Ab" with both set gives "ab".
        /// </summary>
        protected override FieldParsingResults ParseSpecific(string source_text)
        {
            FieldParsingResults r = new FieldParsingResults();


            String parsed_text = source_text;


            try
            {

                if (this.replace_the_following_text)
                {
                    if (this.replace_the_following_text_text.Length > 0)
                    {
                        if (this.replace_the_following_text_text_is_wildcard_expression)
                        {
                            // An invalid pattern throws here; the catch below turns the exception
                            // into an Error result.
                            parsed_text = Regex.Replace(parsed_text, this.replace_the_following_text_text,
                                this.replace_the_following_text_with_this_text, RegexOptions.Multiline);
                        }
                        else
                        {
                            parsed_text = parsed_text.Replace(this.replace_the_following_text_text, this.replace_the_following_text_with_this_text);
                        }
                        
                    }
                }

                if (this.replace_any_of_the_following_characters)
                {
                    if (this.replace_any_of_the_following_characters_text.Length > 0)
                    {
                        // Characters are replaced one after another, so a replacement holding a
                        // later character of the list is replaced again. Example: list "ab" with
                        // replacement "bb" turns "a" into "bb" and then into "bbbb".
                        foreach (char c in this.replace_any_of_the_following_characters_text)
                        {
                            parsed_text=parsed_text.Replace(c.ToString(), this.replace_any_of_the_following_characters_with_this_text);
                        }
                    }
                }

                
                

                if (this.remove_blank_lines)
                {
                    // Removes lines holding only spaces or tabs, together with their line break.
                    // Multiline makes ^ match at each line start. Example: "x\n  \ny" becomes
                    // "x\ny". A blank last line with no line break after it is kept.
                    parsed_text = Regex.Replace(parsed_text, @"^[ \t]*\r?\n", "", RegexOptions.Multiline);
                }
                if (this.remove_all_line_breaks)
                {
                    // Removes Windows, old Mac and Unix line breaks alike, joining the lines with
                    // nothing between them, so "a\r\nb" becomes "ab".
                    parsed_text = Regex.Replace(parsed_text, @"\r\n|\r|\n", "");
                }
                if (this.uppercase_the_text)
                {
                    // ToUpper and ToLower follow the current culture's casing rules.
                    parsed_text = parsed_text.ToUpper();
                }
                if (this.lowercase_the_text)
                {
                    parsed_text = parsed_text.ToLower();
                }
                if (this.convert_html_to_plain_text)
                {
                    HtmlToText convert = new HtmlToText();
                    parsed_text = convert.ConvertHtml(parsed_text);
                }
            }
            catch (Exception exc)
            {
                // Any exception in the steps above ends the parse with an Error result and no
                // values, so Run reports the message and adds nothing to the field.
                r.result_type = FieldParsingResults.ResultType.Error;
                r.error_message = exc.Message;
                return r;
            }
            

            // A successful parse always yields exactly one value. With no option enabled, that
            // value is the input unchanged.
            r.result_type = FieldParsingResults.ResultType.SingleMatch;
            r.field_values.Add(parsed_text);

            return r;
        }

        public override String GetTextFieldIsDefinedAs()
        {
            // With no option enabled, the description is empty.
            if (!this.remove_blank_lines
                && !this.remove_all_line_breaks
                && !this.replace_the_following_text
                && !this.replace_any_of_the_following_characters
                && !this.uppercase_the_text
                && !this.lowercase_the_text
                && !this.convert_html_to_plain_text
                )
            {
                return "";
            }
            // Each enabled option adds its name between underscores in a fixed order, and the
            // source field name is appended at the end.
            String result = "Performs ";
            if (this.remove_blank_lines)
            {
                result += "_remove_blank_lines_ ";
            }
            if (this.remove_all_line_breaks)
            {
                result += "_remove_all_line_breaks_ ";
            }
            if (this.replace_the_following_text)
            {
                result += "_replace_the_following_text_ ";
            }
            if (this.replace_any_of_the_following_characters)
            {
                result += "_replace_any_of_the_following_characters_ ";
            }
            if (this.uppercase_the_text)
            {
                result += "_uppercase_the_text_ ";
            }
            if (this.lowercase_the_text)
            {
                result += "_lowercase_the_text_ ";
            }
            if (this.convert_html_to_plain_text)
            {
                result += "_convert_html_to_plain_text_ ";
            }

            if (result.Length > 2)
            {
                if (result.Substring(result.Length - 2, 2).Equals(" ")) // remove trailing space at the end
                {
                    result = result.Substring(0, result.Length - 2);
                }
            }


            result += " of the retrieved data inside field: " + this.get_field_from;

            return result;
        }
    }
}
