/*
 * Turns HTML into plain text with HtmlAgilityPack by walking the parsed node tree depth first and
 * writing into a StringWriter. Convert loads the HTML from a file path and ConvertHtml from a
 * string. Both start ConvertTo at the document node, which recurses into the children through
 * ConvertContentsTo. Only text nodes write content, while p and div elements add line breaks.
 */
using HtmlAgilityPack;
using System;
using System.IO;

namespace EmailParserBackend.Parsers
{
    public class HtmlToText
    {
        public HtmlToText()
        {
        }

        public string Convert(string path)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.Load(path);

            StringWriter sw = new StringWriter();
            ConvertTo(doc.DocumentNode, sw);
            sw.Flush();
            return sw.ToString();
        }

        public string ConvertHtml(string html)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(html);

            StringWriter sw = new StringWriter();
            ConvertTo(doc.DocumentNode, sw);
            sw.Flush();
            return sw.ToString();
        }

        private void ConvertContentsTo(HtmlNode node, TextWriter outText)
        {
            foreach (HtmlNode subnode in node.ChildNodes)
            {
                ConvertTo(subnode, outText);
            }
        }

        public void ConvertTo(HtmlNode node, TextWriter outText)
        {
            switch (node.NodeType)
            {
                case HtmlNodeType.Comment:
                    // don't output comments
                    break;

                case HtmlNodeType.Document:
                    ConvertContentsTo(node, outText);
                    break;

                case HtmlNodeType.Text:
                    {
                        // script and style must not be output
                        string parentName = node.ParentNode.Name;
                        if (("script" == parentName) || ("style" == parentName))
                        {
                            break;
                        }

                        // get text
                        string html = ((HtmlTextNode)node).Text;

                        // is it in fact a special closing node output as text?
                        if (HtmlNode.IsOverlappedClosingElement(html))
                            break;

                        // check the text is meaningful and not a bunch of whitespaces
                        if (html.Trim().Length > 0)
                        {
                            // Non-blank text is written untrimmed with entities decoded, so
                            // "&lt;b&gt; x" becomes "<b> x". Whitespace-only nodes between
                            // elements are dropped, so "<b>a</b> <b>b</b>" gives "ab".
                            outText.Write(HtmlEntity.DeEntitize(html));
                        }
                    }
                    break;

                case HtmlNodeType.Element:
                    // The newline is written before the element's children, so "<p>a</p><p>b</p>"
                    // gives "\na\nb". Other elements add nothing of their own and only pass
                    // through to their children.
                    switch (node.Name)
                    {
                        case "p":
                            // treat paragraphs as crlf
                            outText.Write("\n");
                            break;

                        case "div":
                            // treat divs as crlf
                            outText.Write("\n");
                            break;
                    }

                    if (node.HasChildNodes)
                    {
                        ConvertContentsTo(node, outText);
                    }
                    break;
            }
        }
    }
}
