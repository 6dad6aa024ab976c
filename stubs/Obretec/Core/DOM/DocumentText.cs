// Stand-in for the document SDK's text model (Obretec.Core.DOM): a document's text by page, line,
// word and character, each character with its box in page pixels at 96 dpi; and a file's facts.
using System.Collections.Generic;
using System.Linq;
using Obretec.Core.Graphics;

namespace Obretec.Core.DOM
{
    public class DocumentText
    {
        public List<PageText> Pages { get; } = new List<PageText>();
    }

    public class PageText
    {
        /// <summary>One-based.</summary>
        public int PageNumber { get; set; }

        public double SkewAngle { get; set; }

        public List<LineText> Lines { get; } = new List<LineText>();

        /// <summary>The lines joined by line breaks, their words by spaces.</summary>
        public string Text
        {
            get { return string.Join("\n", Lines.Select(l => string.Join(" ", l.Words.Select(w => w.Text)))); }
        }
    }

    public class LineText
    {
        public List<WordText> Words { get; } = new List<WordText>();
    }

    public class WordText
    {
        public List<CharText> Chars { get; } = new List<CharText>();

        public string Text
        {
            get { return new string(Chars.Select(c => c.Char).ToArray()); }
        }
    }

    public class CharText
    {
        public CharText(char c, SimpleRect boundingRect)
        {
            Char = c;
            BoundingRect = boundingRect;
        }

        public char Char { get; }

        public SimpleRect BoundingRect { get; }
    }

    /// <summary>What DocumentManager.GetFileInfo tells of a file without rendering it.</summary>
    public class FileInfo
    {
        public string FileName { get; set; }

        public long FileSize { get; set; }

        public string MIMEType { get; set; }

        public int PageCount { get; set; }

        /// <summary>The extension without its dot, e.g. "pdf".</summary>
        public string Extension { get; set; }

        public bool IsEncrypted { get; set; }
    }
}
