// Stand-in for the document SDK's page model (Obretec.Core.DOM.IPage), and the events a document
// raises while it loads its pages (Obretec.Core).
using System;
using System.Threading;
using Obretec.Core.Graphics;

namespace Obretec.Core.DOM
{
    public interface IPage
    {
        /// <summary>Width in pixels at 96 dpi.</summary>
        float PageWidth { get; }

        /// <summary>Height in pixels at 96 dpi.</summary>
        float PageHeight { get; }

        /// <summary>
        /// Draws the page on the surface, in page pixels at 96 dpi (the surface's scale applies).
        /// The stand-in draws a plain page: a white sheet of the page's size.
        /// </summary>
        void Draw(IGraphicsSurface surface, CancellationToken? cancellationToken, bool drawAnnotations, bool drawFormFields,
            int annotationTypes, bool drawHighlights, bool forPrinting);
    }
}

namespace Obretec.Core
{
    using Obretec.Core.DOM;

    public class PageReadyEventArgs : EventArgs
    {
        public PageReadyEventArgs(int pageNumber, IPage page)
        {
            PageNumber = pageNumber;
            Page = page;
        }

        /// <summary>One-based.</summary>
        public int PageNumber { get; }

        public IPage Page { get; }
    }

    public class LoadCompletedEventArgs : EventArgs
    {
        public LoadCompletedEventArgs(int pageCount)
        {
            PageCount = pageCount;
        }

        public int PageCount { get; }
    }
}
