// Stand-in for the document SDK's document interface (Obretec.Core.DOM.IDocument). The format classes
// implement it through Obretec.Documents.DocumentBase.
using System.Threading;

namespace Obretec.Core.DOM
{
    public interface IDocument
    {
        /// <summary>Set once the document has finished loading.</summary>
        WaitHandle LoadCompletedNotifier { get; }

        void CloseDocument();

        /// <summary>The number of pages loaded so far.</summary>
        int Count { get; }

        /// <summary>The page at a zero-based index (an <see cref="IPage"/>).</summary>
        object this[int index] { get; }

        Obretec.Core.FormatType FormatType { get; }

        /// <summary>The extension with its dot, e.g. ".pdf".</summary>
        string FileExtension { get; }

        string MimeType { get; }

        DocumentText GetDocumentText(CancellationToken? cancellationToken = null);

        /// <summary>Loads the page at a zero-based index, if it is not loaded.</summary>
        void UpdatePage(int index);

        /// <summary>Frees what the page at a zero-based index holds beyond its size and text.</summary>
        void DisposePage(int index);
    }
}
