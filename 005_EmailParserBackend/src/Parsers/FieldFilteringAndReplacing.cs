/*
 * Applies a fixed sequence of optional text transformations to the whole source text and returns
 * the outcome as one value. The steps run in this order, each gated by its own flag: blank-line
 * removal, removal of all line breaks, literal or regular-expression replacement, per-character
 * replacement, upper-casing, lower-casing and HTML-to-text conversion. Each step works on the
 * output of the one before, so the order decides the result.
 */
using System;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using EmailParserBackend.Static;

namespace EmailParserBackend.Parsers
{
    // ========================
    //   FieldFilteringAndReplacing
    // ========================

    [Serializable]
    [DataContract]
    public class FieldFilteringAndReplacing : Field
    {
        [DataMember]
        public bool remove_blank_lines { get; set; }
        [DataMember]
        public bool remove_all_line_breaks { get; set; }
        [DataMember]
        public bool replace_the_following_text { get; set; }
        [DataMember]
        public string replace_the_following_text_text { get; set; } = "";
        [DataMember]
        public string replace_the_following_text_with_this_text { get; set; } = "";
        /// <summary>
        /// When true the search text is used as a .NET regular expression, not a wildcard pattern.
        /// </summary>
        [DataMember]
        public bool replace_the_following_text_text_is_wildcard_expression { get; set; }
        [DataMember]
        public bool replace_any_of_the_following_characters { get; set; }
        /// <summary>
        /// Each character in this text is replaced on its own by the replacement text.
        /// </summary>
        [DataMember]
        public string replace_any_of_the_following_characters_text { get; set; } = "";
        [DataMember]
        public string replace_any_of_the_following_characters_with_this_text { get; set; } = "";

        [DataMember]
        public bool uppercase_the_text { get; set; }

        [DataMember]
        public bool lowercase_the_text { get; set; }

        /// <summary>
        /// Null strings become empty because ParseSpecific reads their Length.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (replace_the_following_text_text == null)
                replace_the_following_text_text = "";

            if (replace_the_following_text_with_this_text == null)
                replace_the_following_text_with_this_text = "";

            if (replace_any_of_the_following_characters_text == null)
                replace_any_of_the_following_characters_text = "";

            if (replace_any_of_the_following_characters_with_this_text == null)
                replace_any_of_the_following_characters_with_this_text = "";

        }

        protected override FieldParsingResults ParseSpecific(string source_text)
        {
            FieldParsingResults field_parsing_results = new FieldParsingResults();
            string source_text_copy = source_text;
            try
            {
                // === REMOVE BLANK LINES ===
                if (remove_blank_lines)
                {
                    // Removes each line that holds only spaces or tabs, together with its break;
                    // e.g. "a\n  \nb" becomes "a\nb". A blank last line with no break after it
                    // stays.
                    source_text_copy = Regex.Replace(source_text_copy, @"^[ \t]*(\r\n|\n|\r)", "", RegexOptions.Multiline);
                }


                // === REMOVE ALL LINE BREAKS ===
                if (remove_all_line_breaks)
                {
                    source_text_copy = source_text_copy.Replace("\r\n", "").Replace("\n", "").Replace("\r", "");
                }


                // === REPLACE THE FOLLOWING TEXT ===
                if (replace_the_following_text)
                {
                    if (replace_the_following_text_text.Length > 0)
                    {
                        if (replace_the_following_text_text_is_wildcard_expression)
                            source_text_copy = Regex.Replace(source_text_copy, replace_the_following_text_text, replace_the_following_text_with_this_text, RegexOptions.Multiline);
                        else
                            source_text_copy = source_text_copy.Replace(replace_the_following_text_text, replace_the_following_text_with_this_text);
                    }
                }


                // === REPLACE ANY OF THE FOLLOWING CHARACTERS ===
                if (replace_any_of_the_following_characters)
                {
                    if (replace_any_of_the_following_characters_text.Length > 0)
                    {
                        // Characters are replaced one after another, so a replacement containing a
                        // later listed character is replaced again; e.g. characters "ab" with "bb"
                        // turn "a" into "bbbb".
                        foreach (char chr in replace_any_of_the_following_characters_text)
                        {
                            source_text_copy = source_text_copy.Replace(chr.ToString(), replace_any_of_the_following_characters_with_this_text);
                        }
                    }
                }


                // === UPPERCASE ===
                if (uppercase_the_text)
                {
                    source_text_copy = source_text_copy.ToUpper();
                }


                // === LOWERCASE ===
                if (lowercase_the_text)
                {
                    // Runs after upper-casing, so with both flags set the text ends up lower-case.
                    source_text_copy = source_text_copy.ToLower();
                }

                // === CONVERT HTML TO TEXT ===
                if (convert_html_to_plain_text)
                {
                    HtmlToText htmlToText = new HtmlToText();
                    source_text_copy = htmlToText.ConvertHtml(source_text_copy);
                }

            }
            catch (Exception e)
            {
                field_parsing_results.result_type = FieldParsingResults.ResultType.Error;
                field_parsing_results.error_message = e.Message;
                // On error, no value is added and the partly transformed text is dropped.
                return field_parsing_results;
            }


            // Otherwise the result is always one value, even when the text ends up empty.
            field_parsing_results.result_type = FieldParsingResults.ResultType.SingleMatch;
            field_parsing_results.field_values.Add(source_text_copy);
            return field_parsing_results;
        }

        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            // This field type always reports itself as authorized.
            Item.ItemAuthorizationInfo is_authorized_info = new Item.ItemAuthorizationInfo { is_authorized = true };
            return is_authorized_info;
        }


        public override void ClearCachedPropertiesSpecific()
        {

        }

    }
}
