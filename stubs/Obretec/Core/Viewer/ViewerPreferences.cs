// Stand-in for the document SDK's viewer settings (Obretec.Core.Viewer): how a view lays its pages out
// and how far it zooms. The viewer engine (Obretec.PageManager.PaginatedViewProvider) reads them.
using System.Collections.Generic;

namespace Obretec.Core.Viewer
{
    public class ViewerPreferences
    {
        public ViewerSettings ViewerSettings { get; } = new ViewerSettings();
    }

    public class ViewerSettings
    {
        public PageLayout PageLayout { get; set; } = new PageLayout();

        public Zoom Zoom { get; set; } = new Zoom();
    }

    public class PageLayout
    {
        public PageLayoutMode LayoutMode { get; set; }

        public bool ShowCoverPage { get; set; }

        public int Columns { get; set; } = 1;

        public ScrollMode ScrollMode { get; set; }

        /// <summary>Pixels between pages, one above the other.</summary>
        public float VerticalSpacing { get; set; } = 10;

        /// <summary>Pixels between pages side by side.</summary>
        public float HorizontalSpacing { get; set; } = 10;
    }

    public class Zoom
    {
        public ZoomMode ZoomMode { get; set; }

        public double ZoomPercent { get; set; } = 100;
    }

    /// <summary>One step of the zoom list that ZoomIn and ZoomOut walk.</summary>
    public class ZoomInfo
    {
        public ZoomInfo(double zoomPercent)
        {
            ZoomPercent = zoomPercent;
        }

        public double ZoomPercent { get; }
    }

    /// <summary>Room left around the pages, in pixels.</summary>
    public class Margin
    {
        public Margin(float left, float top, float right, float bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }

        public float Left { get; }
        public float Top { get; }
        public float Right { get; }
        public float Bottom { get; }
    }

    /// <summary>Per-page values that tell when they change (here: the borders of rotated pages).</summary>
    public class ObservableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }

    /// <summary>The actions of a PDF link that was clicked.</summary>
    public class Actions
    {
    }
}
