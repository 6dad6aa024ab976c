// Stand-in for the document SDK's plain-text and HTML documents (Obretec.Documents.Word.TXT, .HTML):
// the text, laid out plainly on Letter pages.
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Obretec.Core;

namespace Obretec.Documents.Word
{
    public class TXT : DocumentBase
    {
        public override FormatType FormatType
        {
            get { return FormatType.Text; }
        }

        public override string FileExtension
        {
            get { return ".txt"; }
        }

        public override string MimeType
        {
            get { return "text/plain"; }
        }

        protected override void Load(MemoryStream data, string password)
        {
            AddTextPages(new StreamReader(data, Encoding.UTF8, true).ReadToEnd().Replace("\r", "").Replace("\f", "\n\f\n").Split('\n'));
        }
    }

    public class HTML : DocumentBase
    {
        public override FormatType FormatType
        {
            get { return FormatType.HTML; }
        }

        public override string FileExtension
        {
            get { return ".html"; }
        }

        public override string MimeType
        {
            get { return "text/html"; }
        }

        /// <summary>Lays out the text of the body: scripts and styles dropped, block elements on lines of their own.</summary>
        protected override void Load(MemoryStream data, string password)
        {
            string html = new StreamReader(data, Encoding.UTF8, true).ReadToEnd();
            html = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<(br|/p|/div|/h[1-6]|/li|/tr|/title)[^>]*>", "\n", RegexOptions.IgnoreCase);
            string text = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]+>", ""));
            AddTextPages(Regex.Replace(text, @"[ \t\r]+", " ").Split('\n'));
        }
    }
}
