/*
 * Evaluates one comparison for the current email and stores the outcome in last_result, where it
 * stays readable until ClearStateBetweenEmailsSpecific resets it to null. RunSpecific builds the
 * left operand from one of three sources: the left_side text after
 * ReplacePlaceHoldersWithFieldValues, or the full-email output, or the last action's output, with
 * each output reduced to plain text by ConvertToPlainText. It builds the right operand from
 * right_side, and the chosen condition compares the two as strings, as floats or as a regular
 * expression. Each check and its result are reported through OutputHandler. ConvertToPlainText,
 * ConvertContentTo and ConvertTo walk an HtmlAgilityPack tree recursively to drop markup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using System.Text.RegularExpressions;
using System.IO;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class ActionBifurcator : Action
    {
        /// <summary>
        /// Outcome of the latest RunSpecific. Null means the step has not run for the current
        /// email. Every serializer skips this field, so it never persists with the configuration.
        /// </summary>
        [System.NonSerialized]
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public bool? last_result;

        /// <summary>
        /// Treated as a placeholder template only when left_side_type is FieldExpression; for the
        /// two output-based types it is ignored.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string left_side { get; set; } = "";
        /// <summary>
        /// Always treated as a placeholder template, whatever left_side_type is.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string right_side { get; set; } = "";

        public ActionBifurcator() : base() { }

        [System.Runtime.Serialization.DataMember()]
        public BifurcatorCondition condition { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public BifurcatorLeftSideType left_side_type { get; set; }

        /// <summary>
        /// Replaces null operands with empty strings so the Length, Equals and Contains calls in
        /// RunSpecific never see null.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (left_side == null) left_side = "";
            if (right_side == null) right_side = "";
        }
        protected override void RunSpecific()
        {
            bool result;
            string left_side_t;
            // Any left_side_type other than the three handled values yields an empty left operand,
            // which equals an empty right side and parses to 0.
            if (left_side_type == BifurcatorLeftSideType.FieldExpression)
                left_side_t = ReplacePlaceHoldersWithFieldValues(left_side, InternalServices.EmailProcessor.email_being_processed.fields);
            else if (left_side_type == BifurcatorLeftSideType.FullEmailOutput)
                left_side_t = ConvertToPlainText(InternalServices.OutputHandler.GetAllOutputForCurrentEmail());
            else if (left_side_type == BifurcatorLeftSideType.LastActionOutput)
                left_side_t = ConvertToPlainText(InternalServices.OutputHandler.GetLastActionOutput());
            else
                left_side_t = "";
            string right_side_t = ReplacePlaceHoldersWithFieldValues(right_side, InternalServices.EmailProcessor.email_being_processed.fields);

            string psLeftSideMsg;
            // The shortened copies are used only in log messages; the comparisons use the full
            // strings. A 150-character operand is logged as its first 99 characters plus "...",
            // while one of exactly 100 characters is logged whole.
            if (left_side_t.Length > 100)
                psLeftSideMsg = left_side_t.Substring(0, 99) + "...";
            else
                psLeftSideMsg = left_side_t;

            string psRightSideMsg;
            if (right_side_t.Length > 100)
                psRightSideMsg = right_side_t.Substring(0, 99) + "...";
            else
                psRightSideMsg = right_side_t;


            float pfLeft;
            // The numeric conditions need floats. Text that float.Parse rejects, such as "" or
            // "abc", silently becomes 0, so comparing "abc" greater than "-1" succeeds because 0 >
            // -1.
            try
            {
                pfLeft = float.Parse(left_side_t);
            }
            catch
            {
                pfLeft = 0;
            }
            float pfRight;
            try
            {
                pfRight = float.Parse(right_side_t);
            }
            catch
            {
                pfRight = 0;
            }

            // The equality and contains checks compare the full strings ordinally. The four
            // ordering checks use the parsed floats, and their messages print those floats, so a 0
            // from failed parsing shows up in the log.
            switch (condition)
            {
                case BifurcatorCondition.IsEqual:
                    InternalServices.OutputHandler.SendMessage($"Checking if '{psLeftSideMsg}' is equal to '{psRightSideMsg}'...");
                    result = left_side_t.Equals(right_side_t);
                    break;
                case BifurcatorCondition.IsDifferent:
                    InternalServices.OutputHandler.SendMessage($"Checking if '{psLeftSideMsg}' is different to '{psRightSideMsg}'...");
                    result = !left_side_t.Equals(right_side_t);
                    break;
                case BifurcatorCondition.IsGreaterThan:
                    InternalServices.OutputHandler.SendMessage($"Checking if '{pfLeft.ToString()}' is greater than '{pfRight.ToString()}'...");
                    result = pfLeft > pfRight;
                    break;
                case BifurcatorCondition.IsLessThan:
                    InternalServices.OutputHandler.SendMessage($"Checking if '{pfLeft.ToString()}' is less than '{pfRight.ToString()}'...");
                    result = pfLeft < pfRight;
                    break;
                case BifurcatorCondition.IsGreaterOrEqualThan:
                    InternalServices.OutputHandler.SendMessage($"Checking if '{pfLeft.ToString()}' is greater or equal than '{pfRight.ToString()}'...");
                    result = pfLeft >= pfRight;
                    break;
                case BifurcatorCondition.IsLessOrEquealThan:
                    InternalServices.OutputHandler.SendMessage($"Checking if '{pfLeft.ToString()}' is lower or equal than '{pfRight.ToString()}'...");
                    result = pfLeft <= pfRight;
                    break;
                case BifurcatorCondition.ContainsCaseSensitive:
                    InternalServices.OutputHandler.SendMessage($"Checking if '{psLeftSideMsg}' contains '{psRightSideMsg}'...");
                    result = left_side_t.Contains(right_side_t);
                    break;
                // Both sides are lowercased with the current culture before the ordinal Contains.
                case BifurcatorCondition.ContainsCaseInsensitive:
                    InternalServices.OutputHandler.SendMessage($"Checking if '{psLeftSideMsg}' contains '{psRightSideMsg}'...");
                    result = left_side_t.ToLower().Contains(right_side_t.ToLower());
                    break;
                // Only the left side matters here; right_side is not used.
                case BifurcatorCondition.ContainsAnything:
                    InternalServices.OutputHandler.SendMessage($"Checking if '{psLeftSideMsg}' contains anything...");
                    result = left_side_t.Length > 0;
                    break;
                case BifurcatorCondition.MatchesRegExp:
                    InternalServices.OutputHandler.SendMessage($"Checking if '{psLeftSideMsg}' matches RegExp '{psRightSideMsg}");
                    // right_side_t is used as the pattern as it stands. If the pattern is
                    // malformed, the constructor throws, and last_result keeps whatever value it
                    // had before this call.
                    Regex rgx = new Regex($"{right_side_t}");
                    result = rgx.IsMatch(left_side_t);
                    break;
                // Condition values that no case handles count as success.
                default:
                    result = true;
                    break;
            }
            if (result)
            {
                InternalServices.OutputHandler.SendMessage($"Success.");
            }
            else
            {
                InternalServices.OutputHandler.SendMessage($"Failed.");
            }
            // Reached only when no exception was thrown above, so a throwing comparison leaves the
            // previous value in place.
            last_result = result;
        }
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }
        public override void ClearCachedPropertiesSpecific()
        {
            //Do nothing.
        }
        public override void ClearStateBetweenEmailsSpecific()
        {
            last_result = null;
        }
        /// <summary>
        /// Parses the HTML and writes its visible text, starting at the document node. For example,
        /// "&lt;p&gt;a&lt;/p&gt;b&lt;br&gt;c" becomes "\r\nab\r\nc". Plain text without tags passes
        /// through as text nodes with entities decoded.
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
        /// Visits each child in document order and calls back into ConvertTo, so the two methods
        /// recurse together down the whole tree.
        /// </summary>
        static void ConvertContentTo(HtmlNode node, TextWriter outText)
        {
            foreach (HtmlNode subnode in node.ChildNodes)
            {
                ConvertTo(subnode, outText);
            }
        }

        /// <summary>
        /// Dispatches on node type. Comments add nothing, documents and elements recurse into their
        /// children, and text nodes are written out decoded.
        /// </summary>
        static void ConvertTo(HtmlNode node, TextWriter outText)
        {
            string html;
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
                        break;

                    // get text
                    html = ((HtmlTextNode)node).Text;

                    // is it in fact a special closing node output as text?
                    if (HtmlNode.IsOverlappedClosingElement(html))
                        break;

                    // check the text is meaningful and not a bunch of whitespaces
                    if (html.Trim().Length > 0)
                    {
                        // Whitespace-only text is skipped entirely, but meaningful text keeps its
                        // own surrounding spaces. Adjacent text nodes are joined with no
                        // separator.
                        outText.Write(HtmlEntity.DeEntitize(html));
                    }
                    break;

                case HtmlNodeType.Element:
                    switch (node.Name)
                    {
                        // The line break is written before the paragraph's children, so a
                        // paragraph starts on a new line rather than ending with one. Elements
                        // such as div or li add no break at all.
                        case "p":
                            // treat paragraphs as crlf
                            outText.Write("\r\n");
                            break;
                        case "br":
                            outText.Write("\r\n");
                            break;
                    }

                    // Elements of any name, including unknown ones, still pass on their children's
                    // text.
                    if (node.HasChildNodes)
                    {
                        ConvertContentTo(node, outText);
                    }
                    break;
            }
        }
    }
}
