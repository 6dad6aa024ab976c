// Stand-in for the document SDK's viewer session (Obretec.PageManager.DocControlManager): the document
// that the views of one viewer share. The host hands it a document; the views read its pages.
using System;
using Obretec.Core;
using Obretec.Core.DOM;
using Obretec.Documents;

namespace Obretec.PageManager
{
    public class DocControlManager
    {
        public DocControlManager(IDocument document)
        {
            Document = document;
            var loading = document as DocumentBase;
            if (loading != null)
                loading.LoadCompleted += (sender, e) => LoadCompleted?.Invoke(this, e);
        }

        /// <summary>Raised when the document has (re)loaded its pages.</summary>
        public event EventHandler<LoadCompletedEventArgs> LoadCompleted;

        public IDocument Document { get; }

        public int PageCount
        {
            get { return Document == null ? 0 : Document.Count; }
        }

        /// <summary>The page with a one-based number.</summary>
        public IPage GetPage(int pageNumber)
        {
            return (IPage)Document[pageNumber - 1];
        }

        /// <summary>The width of the widest page in pixels at 96 dpi; 0 when there are no pages.</summary>
        public float MaxPageWidth
        {
            get
            {
                float width = 0;
                for (int i = 1; i <= PageCount; i++)
                    width = Math.Max(width, GetPage(i).PageWidth);
                return width;
            }
        }
    }
}
