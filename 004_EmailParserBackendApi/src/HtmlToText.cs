/*
 * Turns HTML into plain text with HtmlAgilityPack, reading either from a file path or from a
 * string. Both entry points parse into a document and walk its node tree recursively through
 * ConvertTo and ConvertContentTo, writing into a StringWriter. Comments are dropped. Text is
 * written only when it is not whitespace-only and not directly inside one of two excluded parent
 * elements, and entities in it are decoded. Two element names emit a fixed string before their
 * children are written.
 */
using A;
using HtmlAgilityPack;
using System;
using System.IO;

namespace EmailParserBackendApi
{
    public class HtmlToText
    {
        public HtmlToText()
        {
        }

        /// <summary>
        /// The path is read from disk by doc.Load, whereas ConvertHtml parses the markup it is
        /// given directly.
        /// </summary>
        public string Convert(string path)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.Load(path);
           
            using (StringWriter sw = new StringWriter())
            {
                ConvertTo(doc.DocumentNode, sw);
                sw.Flush();

                return sw.ToString();
            }
        }

        public string ConvertHtml(string html)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(html);

            using (StringWriter sw = new StringWriter())
            {
                ConvertTo(doc.DocumentNode, sw);
                sw.Flush();

                return sw.ToString();
            }
        }

        //==================================================================
        private void ConvertContentTo(HtmlNode node, TextWriter outText)
        {
            foreach (HtmlNode subnode in node.ChildNodes)
            {
                ConvertTo(subnode, outText);
            }
        }

        //==================================================================
        public void ConvertTo(HtmlNode node, TextWriter outText)
        {
            switch (node.NodeType)
            {
                case HtmlNodeType.Comment:
                    // don't output comments
                    break;

                case HtmlNodeType.Document:
                    // The document root holds no text of its own, so only its children are
                    // visited.
                    ConvertContentTo(node, outText);
                    break;

                case HtmlNodeType.Text:
                    // A text node is assumed to have a parent; the parent's name decides whether
                    // its text is written.
                    string parentName = node.ParentNode.Name;
                    if ((parentName != CS.L(62)) && (parentName != CS.L(75)))
                    {
                        // script and style must not be output
                        string val = ((HtmlTextNode)node).Text;
                        // Example: a text node holding only "  \n" trims to length 0 and is
                        // skipped, while "a &amp; b" is written as "a & b".
                        if (!HtmlNode.IsOverlappedClosingElement(val) && val.Trim().Length > 0)
                        {
                            // same for explicit overlapping tags, that is not parsed well by the Html Parser
                            outText.Write(HtmlEntity.DeEntitize(val));
                        }
                    }
                    break;

                case HtmlNodeType.Element:
                    string nodeName = node.Name;
                    if (nodeName == CS.L(86))
                    {
                        // The separator is written before the element's children, so it comes
                        // ahead of that element's text.
                        outText.Write(CS.L(94));
                    }
                    else if (nodeName == CS.L(89))
                    {
                        outText.Write(CS.L(94));
                    }

                    // Elements other than the two named ones write nothing themselves, but their
                    // descendants' text is still collected.
                    if (node.HasChildNodes)
                    {
                        ConvertContentTo(node, outText);
                    }
                    break;
            }
        }




    }

}
