/*
 * Evaluates one condition for the email being processed, stores the boolean outcome in last_result
 * and reports whether the 'TRUE' or 'FALSE' connection is used. RunSpecific takes the left string
 * from one of three sources: field placeholders, the whole output of the current email, or the
 * last action's output. Output HTML is reduced to plain text by ConvertToPlainText and its
 * recursive helpers. The right string always comes from field placeholders. Text conditions
 * compare the two strings, and numeric conditions compare their float parses. last_result stays
 * set until ClearStateBetweenEmailsSpecific resets it to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EmailParserBackend.Model;
using EmailParserBackend.Common;
using EmailParserBackend.InternalServices;

using MailBee.Mime;

using System.Text.RegularExpressions; //Regex.IsMatch() 
using Amazon.Lambda;
using Newtonsoft.Json;
using Amazon.Lambda.Model;


using System.Web.UI.WebControls;
using System.Web;
using HtmlAgilityPack;
using System.IO;

namespace EmailParserBackend.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionBifurcator : Action
    {
        /// <summary>
        /// Used only when left_side_type is FieldExpression; the other left-side types ignore this
        /// template.
        /// </summary>
        [DataMember]
        public string left_side { get; set; } = "";
        /// <summary>
        /// Always resolved through field placeholders; depending on the condition it is the value
        /// to compare, the substring to find or the regex pattern, and ContainsAnything ignores it.
        /// </summary>
        [DataMember]
        public string right_side { get; set; } = "";
        /// <summary>
        /// Null means no evaluation has finished for the current email; all three serializers skip
        /// it, so a saved configuration never carries a result.
        /// </summary>
        [NonSerialized()]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool? last_result = null; //this Action sets this property after each execution

        public ActionBifurcator()
        {
        }

        [DataMember]
        public BifurcatorCondition condition { get; set; }
        [DataMember]
        public BifurcatorLeftSideType left_side_type { get; set; }

        /// <summary>
        /// Nulls become "" so placeholder replacement and the Length checks in RunSpecific always
        /// get a string.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (this.left_side == null) this.left_side = "";
            if (this.right_side == null) this.right_side = "";
        }

        protected override void RunSpecific()
        {
         
            bool new_flow = false;
            string left_side_str = "";
            // An unlisted left_side_type yields "", so ContainsAnything is false and IsEqual
            // matches only an empty right side.
            switch (left_side_type)
            {
                case BifurcatorLeftSideType.FieldExpression:
                    left_side_str = ReplacePlaceHoldersWithFieldValues(left_side, InternalServices.EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);
                    break;
                case BifurcatorLeftSideType.FullEmailOutput:
                    // Handler output is converted to plain text so conditions see visible text,
                    // not markup.
                    left_side_str = ConvertToPlainText(InternalServices.OutputHandler.GetAllOutputForCurrentEmail());
                    break;
                case BifurcatorLeftSideType.LastActionOutput:
                    left_side_str = ConvertToPlainText(InternalServices.OutputHandler.GetLastActionOutput());
                    break;
                default:
                    left_side_str = "";
                    break;
            }
            string right_side_str = ReplacePlaceHoldersWithFieldValues(right_side, InternalServices.EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);

            string short_left_side_str;
            // The shortened copies feed only the log messages, while the comparisons use the full
            // strings; a 150-character value logs as its first 99 characters plus "...".
            if (left_side_str.Length > 100) short_left_side_str = left_side_str.Substring(0, 99) + "...";
            else short_left_side_str = left_side_str;
            string short_right_side_str;
            if (right_side_str.Length > 100) short_right_side_str = right_side_str.Substring(0, 99) + "...";
            else short_right_side_str = right_side_str;

            float left_side_number;
            // float.Parse uses the current culture; anything that fails to parse, "" included,
            // becomes 0, so left "abc" with right "-1" makes IsGreaterThan true (0 > -1). Both
            // numbers are computed for every condition, but only the four numeric ones read them.
            try { left_side_number = float.Parse(left_side_str); }
            catch { left_side_number = 0; }
            float right_side_number;
            try { right_side_number = float.Parse(right_side_str); }
            catch { right_side_number = 0; }


            switch (condition)
            {
                case BifurcatorCondition.IsEqual:
                    InternalServices.OutputHandler.SendMessage("Evaluating: " + short_left_side_str + " equals " + short_right_side_str + "...");
                    // Ordinal, case-sensitive comparison of the full strings.
                    new_flow = left_side_str.Equals(right_side_str);
                    break;
                case BifurcatorCondition.IsDifferent:
                    InternalServices.OutputHandler.SendMessage("Evaluating: " + short_left_side_str + " is different to " + short_right_side_str + "...");
                    new_flow = !left_side_str.Equals(right_side_str);
                    break;
                case BifurcatorCondition.IsGreaterThan:
                    InternalServices.OutputHandler.SendMessage("Evaluating: " + left_side_number.ToString() + " is greater than " + right_side_number.ToString() + "...");
                    new_flow = left_side_number > right_side_number;
                    break;
                case BifurcatorCondition.IsLessThan:
                    InternalServices.OutputHandler.SendMessage("Evaluating: " + left_side_number.ToString() + " is less than " + right_side_number.ToString() + "...");
                    new_flow = left_side_number < right_side_number;
                    break;
                case BifurcatorCondition.IsGreaterOrEqualThan:
                    InternalServices.OutputHandler.SendMessage("Evaluating: " + left_side_number.ToString() + " is greater or equals than " + right_side_number.ToString() + "...");
                    new_flow = left_side_number >= right_side_number;
                    break;
                case BifurcatorCondition.IsLessOrEquealThan:
                    InternalServices.OutputHandler.SendMessage("Evaluating: " + left_side_number.ToString() + " is less or equal than " + right_side_number.ToString() + "...");
                    new_flow = left_side_number <= right_side_number;
                    break;
                case BifurcatorCondition.ContainsCaseSensitive:
                    InternalServices.OutputHandler.SendMessage("Evaluating: " + short_left_side_str + " containts " + short_right_side_str + "...");
                    // An empty right side is contained in every string, so this is true whenever
                    // right_side resolves to "".
                    new_flow = left_side_str.Contains(right_side_str);
                    break;
                case BifurcatorCondition.ContainsCaseInsensitive:
                    InternalServices.OutputHandler.SendMessage("Evaluating: " + short_left_side_str + " containts " + short_right_side_str + "...");
                    // Both sides are lowered with the current culture before the substring test.
                    new_flow = left_side_str.ToLower().Contains(right_side_str.ToLower());
                    break;
                case BifurcatorCondition.ContainsAnything:
                    InternalServices.OutputHandler.SendMessage("Evaluating: " + short_left_side_str + " containts any character...");
                    // Only the length is tested, so a whitespace-only left side counts as
                    // containing something.
                    new_flow = left_side_str.Length > 0;
                    break;
                case BifurcatorCondition.MatchesRegExp:
                    InternalServices.OutputHandler.SendMessage("Evaluating: " + short_left_side_str + " matches RegExp " + short_right_side_str);
                    // The pattern is the right side after substitution, so regex metacharacters in
                    // field values act as syntax; an invalid pattern throws ArgumentException out
                    // of RunSpecific before last_result is written.
                    Regex r = new Regex(right_side_str);
                    new_flow = r.IsMatch(left_side_str);
                    break;
                default:
                    // A condition outside the listed cases evaluates to true without an
                    // "Evaluating" message.
                    new_flow = true;
                    break;
            }

            if (new_flow)
                InternalServices.OutputHandler.SendMessage("Evaluation result: true!\r\nUsing 'TRUE' connection...");
            else
                InternalServices.OutputHandler.SendMessage("Evaluation result: false!\r\nUsing 'FALSE' connection...");

            // Written last, so any exception above leaves last_result unchanged for this run.
            this.last_result = new_flow;
           
        }


        public override List<string> ActionGetAddedFields()
        {
            List<string> ret = new List<string>();
            return ret;
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
            last_result = null;
        }

        /// <summary>
        /// Parses with HtmlAgilityPack and walks the tree from the document node into a
        /// StringWriter; for example
        /// "&lt;p&gt;Total:&amp;nbsp;5&lt;/p&gt;&lt;script&gt;x&lt;/script&gt;" gives CRLF then
        /// "Total:" followed by a non-breaking space and "5".
        /// </summary>
        public static string ConvertToPlainText(string html)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);

            using (StringWriter sw = new StringWriter())
            {
                ConvertTo(doc.DocumentNode, sw);
                sw.Flush();
                return sw.ToString();
            }
        }

        /// <summary>
        /// ConvertTo and ConvertContentTo recurse into each other, so text is written in
        /// depth-first document order.
        /// </summary>
        private static void ConvertTo(HtmlNode node, TextWriter outText)
        {
            switch (node.NodeType)
            {
                case HtmlNodeType.Comment:
                    // don't output comments
                    break;

                case HtmlNodeType.Document:
                    ConvertContentTo(node, outText);
                    break;

                case HtmlNodeType.Text:
                    // script and style must not be output
                    string parentName = node.ParentNode.Name;
                    if ((parentName == "script") || (parentName == "style"))
                    {
                        break;
                    }

                    // Whitespace-only text is dropped, but other text is written untrimmed, and
                    // adjacent text nodes are joined with no separator.
                    string text = ((HtmlTextNode)node).Text;

                    // is it in fact a special closing node output as text?
                    if (HtmlNode.IsOverlappedClosingElement(text))
                        break;

                    // check the text is meaningful and not a bunch of whitespaces
                    if (text.Trim().Length > 0)
                    {
                        outText.Write(HtmlEntity.DeEntitize(text));
                    }
                    break;

                case HtmlNodeType.Element:
                    switch (node.Name)
                    {
                        // p and br write CRLF before any child text, so a paragraph starts on a
                        // new line; nothing is added after it.
                        case "p":
                            // treat paragraphs as crlf
                            outText.Write("\r\n");
                            break;
                        case "br":
                            outText.Write("\r\n");
                            break;
                    }

                    if (node.HasChildNodes)
                    {
                        ConvertContentTo(node, outText);
                    }
                    break;
            }
        }

        static void ConvertContentTo(HtmlNode node, TextWriter outText)
        {
            foreach (HtmlNode subnode in node.ChildNodes)
            {
                ConvertTo(subnode, outText);
            }
        }
    }
}
