// Stand-in for the document SDK's model of a digitized page (Obretec.Core.DOM): the page, its text
// runs and their texts with boxes, as an OCR engine fills them.
using System.Collections.Generic;
using Obretec.Core.Graphics;

namespace Obretec.Core.DOM
{
    /// <summary>An element of a document's content.</summary>
    public interface IDocItem
    {
    }

    /// <summary>The unit that OCR results are gathered at.</summary>
    public enum OCRPageIteratorLevel
    {
        Block,
        Cell,
        Textline,
        Word,
        Symbol,
    }

    public class DigitizedPage : IDocItem
    {
        /// <summary>The angle in degrees the image was deskewed by before recognition.</summary>
        public float SkewAngle { get; set; }

        public IList<DigitizedTextRun> ListOfDigitizedTextRunsElements { get; set; } = new List<DigitizedTextRun>();
    }

    /// <summary>Recognised texts that share one font.</summary>
    public class DigitizedTextRun
    {
        private readonly List<DigitizedText> texts = new List<DigitizedText>();

        public Font Font { get; set; }

        public IEnumerable<DigitizedText> Texts => texts;

        public void AddAllText(IEnumerable<DigitizedText> items) => texts.AddRange(items);
    }

    /// <summary>One recognised text (a block, line, word or symbol) and its box in image pixels.</summary>
    public class DigitizedText
    {
        public string TextData { get; set; }
        public SimpleRect BoundingRect { get; set; }
        public List<SimpleRect> CharBoundingRects { get; set; }
    }
}
