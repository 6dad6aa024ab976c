using HtmlAgilityPack;
using System.IO;

namespace EmailParserBackend
{
    /// <summary>
    /// Turns HTML into plain text by walking the HtmlAgilityPack node tree and writing text nodes
    /// in document order.
    /// </summary>
    public class HtmlToText
    {
        //Required Files: HtmlAgilityPack.dll, HtmlToText.cs
        public HtmlToText()
        {
        }

        /// <summary>
        /// Loads the HTML from a file path; load errors from HtmlAgilityPack propagate to the
        /// caller.
        /// </summary>
        public string Convert(string path)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.Load(path);

            StringWriter sw = new StringWriter();
            ConvertTo(doc.DocumentNode, sw);
            sw.Flush();
            return sw.ToString();
        }

        public string ConvertHtml(string html)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);

            StringWriter sw = new StringWriter();
            ConvertTo(doc.DocumentNode, sw);
            sw.Flush();
            return sw.ToString();
        }

        private void ConvertContentTo(HtmlNode node, TextWriter outText)
        {
            foreach (HtmlNode subnode in node.ChildNodes)
            {
                ConvertTo(subnode, outText);
            }
        }
        /// <summary>
        /// Recursive walk: comments are dropped, text is written decoded, and "p" or "br" elements
        /// emit a CRLF before their children.
        /// </summary>
        public void ConvertTo(HtmlNode node, TextWriter outText)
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
                    // Text inside script or style is code, not readable content, so it is skipped.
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
                        // Entities such as &amp; are decoded only on output, after the whitespace
                        // test, so a node holding only &nbsp; is still written.
                        outText.Write(HtmlEntity.DeEntitize(html));
                    }
                    break;

                case HtmlNodeType.Element:
                    switch (node.Name)
                    {
                        // The line break is written before the paragraph's content, so a paragraph
                        // starts on a new line but no break follows it.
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
    }
}
