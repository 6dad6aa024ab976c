// Stand-in for the document SDK's viewer interfaces and events (Obretec.Core.Viewer): what a view is,
// and what the viewer engine tells it.
using System;
using Obretec.Core.Graphics;

namespace Obretec.Core.Viewer
{
    /// <summary>A view of a document.</summary>
    public interface IView
    {
    }

    /// <summary>A view that shows a document page by page.</summary>
    public interface IPaginatedView
    {
    }

    public class PageChangedEventArgs : EventArgs
    {
        public PageChangedEventArgs(int pageNumber)
        {
            PageNumber = pageNumber;
        }

        /// <summary>One-based.</summary>
        public int PageNumber { get; }
    }

    public class PageCountChangedEventArgs : EventArgs
    {
        public PageCountChangedEventArgs(int pageCount)
        {
            PageCount = pageCount;
        }

        public int PageCount { get; }
    }

    public class ZoomChangedEventArgs : EventArgs
    {
        public ZoomChangedEventArgs(double zoomPercent)
        {
            ZoomPercent = zoomPercent;
        }

        public double ZoomPercent { get; }
    }

    public class ZoomValuesUpdatedEventArgs : EventArgs
    {
    }

    public class NeedPasswordEventArgs : EventArgs
    {
        public string Password { get; set; }
    }

    public class DocumentLoadedEventArgs : EventArgs
    {
    }

    public class UriActionEventArgs : EventArgs
    {
        public string Uri { get; set; }
    }

    public class CursorChangedEventArgs : EventArgs
    {
        public CursorChangedEventArgs(ViewerCursors cursorType, object cursorTag = null)
        {
            CursorType = cursorType;
            CursorTag = cursorTag;
        }

        public ViewerCursors CursorType { get; }

        public object CursorTag { get; }
    }

    /// <summary>Where the text caret stands, relative to the visible part of the view.</summary>
    public class CaretUpdateEventArgs : EventArgs
    {
        public bool IsVisible { get; set; }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public class PropertyChangedEventArgs : EventArgs
    {
        public PropertyChangedEventArgs(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }

    /// <summary>A mouse event on the view: the page under the mouse and the point on it and in the view.</summary>
    public class MouseActivityEventArgs : EventArgs
    {
        public MouseActivityEventArgs(int pageNumber, Point pageLocation, Point viewerLocation, object item, MouseActivityType activityType)
        {
            PageNumber = pageNumber;
            PageLocation = pageLocation;
            ViewerLocation = viewerLocation;
            Item = item;
            ActivityType = activityType;
        }

        public int PageNumber { get; }

        /// <summary>In page pixels at 96 dpi.</summary>
        public Point PageLocation { get; }

        public Point ViewerLocation { get; }

        /// <summary>What lies under the mouse on the page, if anything.</summary>
        public object Item { get; }

        public MouseActivityType ActivityType { get; }
    }

    /// <summary>A hit of a text search.</summary>
    public class TextSearchResult
    {
        public TextSearchResult(int pageNumber, int index, string text)
        {
            PageNumber = pageNumber;
            Index = index;
            Text = text;
        }

        public int PageNumber { get; }

        /// <summary>Where the hit starts in the page's text.</summary>
        public int Index { get; }

        public string Text { get; }
    }
}
