// Stand-in for the document SDK's viewer enumerations (Obretec.Core.Viewer), with the values the
// viewer controls use.
using System;

namespace Obretec.Core.Viewer
{
    public enum PageLayoutMode
    {
        /// <summary>One page under the other, scrolled as one strip.</summary>
        VerticalContinuous,
    }

    public enum ScrollMode
    {
        None,
    }

    public enum ZoomMode
    {
        Percent,
    }

    public enum ViewerOrientation
    {
        Vertical,
    }

    public enum PageHAlignment
    {
        Center,
    }

    public enum PageVAlignment
    {
        Center,
    }

    /// <summary>Clockwise turns of a page.</summary>
    public enum RotationAngle
    {
        Rotate0,
        Rotate90,
        Rotate180,
        Rotate270,
    }

    /// <summary>What a mouse drag does in the view.</summary>
    public enum CursorPreferences
    {
        Pan,
        TextSelect,
        AreaSelect,
        ZoomFit,
    }

    public enum ViewerCursors
    {
        Default,
        AreaSelection,
        Panning,
        PanningRunning,
        Wait,
        TextSelection,
        Hand,
        PDFHotLink,
        PDFAttachement,
    }

    /// <summary>A key and its modifiers, as the view hands keyboard input on.</summary>
    [Flags]
    public enum Keys
    {
        None = 0,
        Left = 0x25,
        Up = 0x26,
        Right = 0x27,
        Down = 0x28,
        Shift = 0x10000,
        Control = 0x20000,
        Alt = 0x40000,
    }

    public enum ScrollOrientation
    {
        Horizontal,
        Vertical,
    }

    /// <summary>What the view has to paint: nothing, or its visible part.</summary>
    public enum PaintType
    {
        None,
        Viewport,
    }

    public enum MouseActivityType
    {
        Normal,
    }

    public enum TextSearchMode
    {
        /// <summary>The text anywhere, case ignored.</summary>
        Normal,
    }

    [Flags]
    public enum TextSearchOptions
    {
        None = 0,
    }
}
