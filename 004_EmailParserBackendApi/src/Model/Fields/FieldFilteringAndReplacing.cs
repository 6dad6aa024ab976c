/*
 * Turns input_text into a single transformed field value according to the boolean switches and
 * their text settings. Each enabled step rewrites the same string, so later steps see the output
 * of earlier ones. Any exception stops the chain and gives an Error result with the exception
 * message and no value. Otherwise the result is always SingleMatch with exactly one value.
 */
using System;
using System.Text.RegularExpressions;


using System.Runtime.Serialization;

using Newtonsoft.Json;
using System.Runtime.Remoting.Messaging;

using MailBee.Mime;

namespace EmailParserBackendApi.Model.Fields
{
    /// <summary>
    /// Applies the enabled transformations in a fixed order: text replacement, then blank-line and
    /// line-break removal, then per-character
    /// replacement, then case changes, then HTML-to-text conversion.
    /// </summary>
    [DataContract]
    [Serializable()]
    public class FieldFilteringAndReplacing : Field
    {
        [DataMember]
        public string replace_the_following_text_text { set; get; } = "";
        [DataMember]
        public string replace_the_following_text_with_this_text { get; set; } = "";
        [DataMember]
        public string replace_any_of_the_following_characters_text { get; set; } = "";
        [DataMember]
        public string replace_any_of_the_following_characters_with_this_text { get; set; } = "";
        [DataMember]
        public bool remove_blank_lines { get; set; }
        [DataMember]
        public bool remove_all_line_breaks { get; set; }
        [DataMember]
        public bool replace_the_following_text { set; get; }
        [DataMember]
        public bool replace_the_following_text_text_is_wildcard_expression { set; get; }
        [DataMember]
        public bool replace_any_of_the_following_characters { set; get; }
        [DataMember]
        public bool uppercase_the_text { set; get; }
        [DataMember]
        public bool lowercase_the_text { set; get; }


        

        public FieldFilteringAndReplacing()
        {
            

        }

        /// <summary>
        /// Nulls here would make the Length checks in ParseSpecific throw.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (replace_the_following_text_text == null) { replace_the_following_text_text = ""; }
            if (replace_the_following_text_with_this_text == null) { replace_the_following_text_with_this_text = ""; }
            if (replace_any_of_the_following_characters_text == null) { replace_any_of_the_following_characters_text = ""; }
            if (replace_any_of_the_following_characters_with_this_text == null) { replace_any_of_the_following_characters_with_this_text = ""; }
            
        }



        /// <summary>
        /// A null input_text passes through as the value when no step is enabled; any enabled step
        /// throws on it, which gives an Error result.
        /// </summary>
        protected override FieldParsingResults ParseSpecific(String input_text, AttachmentCollection attachments)
        {
            FieldParsingResults result = new FieldParsingResults();
            String filtered_text = input_text;

            try
            {


                if (this.replace_the_following_text == true)
                {
                    if (this.replace_the_following_text_text.Length > 0)
                    {
                        //replace_the_following_text_text is replaced with replace_the_following_text_with_this_text - may be regex, or substring
                        if (this.replace_the_following_text_text_is_wildcard_expression)
                        {
                           

                            // The search text goes to Regex.Replace unescaped with Multiline, so ^
                            // and $ match at each line and the replacement may use group
                            // references such as $1. An invalid pattern throws and ends in an
                            // Error result.
                            filtered_text = Regex.Replace(filtered_text, this.replace_the_following_text_text, this.replace_the_following_text_with_this_text, RegexOptions.Multiline);
                        }
                        else
                        {
                            // A literal, case-sensitive replacement of every occurrence.
                            filtered_text = filtered_text.Replace(this.replace_the_following_text_text, this.replace_the_following_text_with_this_text);
                        }
                    }
                }

                if (this.remove_blank_lines == true)
                {
                    // Removes lines that hold only whitespace along with their line breaks; for
                    // example, "a\n\n  \nb" becomes "a\nb".
                    filtered_text = Regex.Replace(filtered_text, @"^\s*$[\r\n]*", "", RegexOptions.Multiline);
                }

                if (this.remove_all_line_breaks == true)
                {
                    // Lines are joined with nothing between them, so "a\r\nb" becomes "ab".
                    filtered_text = Regex.Replace(filtered_text, @"\r\n|\r|\n", "");
                }

               
                


               

                if (this.replace_any_of_the_following_characters == true)
                {
                    if (this.replace_any_of_the_following_characters_text.Length > 0)
                    {
                        //replace_any_of_the_following_characters_text is split into individual characters, and each replaced with replace_any_of_the_following_characters_with_this_text
                        string delimiter = this.replace_any_of_the_following_characters_text;
                        // The set ",;" with replacement " " turns "a,b;c" into "a b c". Characters
                        // are replaced one at a time, so replacement text that contains a later
                        // character of the set is replaced again.
                        for (int i = 0; i < delimiter.Length; i++) { filtered_text = filtered_text.Replace(delimiter[i].ToString(), this.replace_any_of_the_following_characters_with_this_text); }
                    }
                }

                if (this.uppercase_the_text == true)
                {
                    // ToUpper and ToLower use the current culture.
                    filtered_text = filtered_text.ToUpper();
                }

                // When both case options are on, lowercasing runs last and wins.
                if (this.lowercase_the_text == true)
                {
                    filtered_text = filtered_text.ToLower();
                }

                // This runs after every text step, so replacements and line removal act on the raw
                // HTML markup, not on the converted text.
                if (this.convert_html_to_plain_text)
                {
                    var convert = new HtmlToText();
                    filtered_text = convert.ConvertHtml(filtered_text);
                }
            }
            catch (Exception e)
            {
                result.result_type = FieldParsingResults.ResultType.Error;
                result.error_message = e.Message;
                return result;
            }

            result.result_type = FieldParsingResults.ResultType.SingleMatch;
            result.field_values.Add(filtered_text);
            return result;
        }


        public override void ClearCachedPropertiesSpecific() { }

    }
}
