// Stand-in for the document SDK's XPS document (Obretec.Documents.XPS.XPS): the fixed pages of the
// package, with their sizes and the text of their glyph runs.
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Obretec.Core;
using Obretec.Core.Graphics;
using System.Collections.Generic;

namespace Obretec.Documents.XPS
{
    public class XPS : DocumentBase
    {
        public override FormatType FormatType
        {
            get { return FormatType.XPS; }
        }

        public override string FileExtension
        {
            get { return ".xps"; }
        }

        public override string MimeType
        {
            get { return "application/vnd.ms-xpsdocument"; }
        }

        protected override void Load(MemoryStream data, string password)
        {
            using (var zip = new ZipArchive(data, ZipArchiveMode.Read))
            {
                var pages = zip.Entries.Where(e => e.FullName.EndsWith(".fpage")).OrderBy(e => e.FullName.Length).ThenBy(e => e.FullName);
                foreach (var entry in pages)
                {
                    XElement page;
                    using (var stream = entry.Open())
                        page = XElement.Load(stream);
                    var newPage = new DocumentPage(Pages.Count + 1, Number(page, "Width"), Number(page, "Height"));
                    foreach (var glyphs in page.Descendants().Where(e => e.Name.LocalName == "Glyphs"))
                    {
                        float x = Number(glyphs, "OriginX"), size = Number(glyphs, "FontRenderingEmSize");
                        string text = (string)glyphs.Attribute("UnicodeString") ?? "";
                        var words = new List<KeyValuePair<string, SimpleRect>>();
                        int column = 0;
                        foreach (string word in text.Split(' '))
                        {
                            words.Add(new KeyValuePair<string, SimpleRect>(word, new SimpleRect(x + column * size / 2, Number(glyphs, "OriginY") - size, word.Length * size / 2, size)));
                            column += word.Length + 1;
                        }
                        newPage.AddLine(words);
                    }
                    Pages.Add(newPage);
                }
            }
        }

        private static float Number(XElement element, string attribute)
        {
            return float.TryParse((string)element.Attribute(attribute), NumberStyles.Float, CultureInfo.InvariantCulture, out float value) ? value : 0;
        }
    }
}
