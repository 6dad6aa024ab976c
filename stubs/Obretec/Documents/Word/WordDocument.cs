// Stand-in for the document SDK's Word document base (Obretec.Documents.Word.WordDocument).
using Obretec.Core;
using Obretec.Documents.Word.DOM;

namespace Obretec.Documents.Word
{
    public abstract class WordDocument : DocumentBase
    {
        /// <summary>Edits the document's content section by section.</summary>
        public abstract DocumentBuilder Builder { get; }

        public override FormatType FormatType
        {
            get { return FormatType.Word; }
        }
    }
}
