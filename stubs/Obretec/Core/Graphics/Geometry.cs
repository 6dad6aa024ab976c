// Stand-in for the document SDK's drawing-neutral geometry (Obretec.Core.Graphics): rectangles,
// points, font descriptions and the graphics back-end interface that Documents.Framework holds.
namespace Obretec.Core.Graphics
{
    /// <summary>A rectangle by its top-left corner and size.</summary>
    public struct SimpleRect
    {
        public SimpleRect(float left, float top, float width, float height)
        {
            Left = left; Top = top; Width = width; Height = height;
        }

        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        public override string ToString() => "(" + Left + ", " + Top + ", " + Width + " x " + Height + ")";
    }

    public struct Point
    {
        public Point(float x, float y)
        {
            X = x; Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }

    public enum FontStyle
    {
        Regular,
    }

    /// <summary>A font description (name, size in points, style); it need not name an installed font.</summary>
    public class Font
    {
        public Font(string name, float size, FontStyle style)
        {
            Name = name; Size = size; Style = style;
        }

        public string Name { get; }
        public float Size { get; }
        public FontStyle Style { get; }
    }

    /// <summary>The graphics back-end of the document engine (see Obretec.Documents.Framework.Graphics).</summary>
    public interface IGraphics
    {
        /// <summary>
        /// The bounding box of <paramref name="rect"/> turned by <paramref name="angle"/> degrees about
        /// <paramref name="centre"/>: counter-clockwise on a page whose y axis points down, so that
        /// the box of a page deskewed by an angle is turned back onto the page before the deskew.
        /// </summary>
        SimpleRect RotateRect(SimpleRect rect, float angle, Point centre);

        /// <summary>A blank image of the given size in pixels, to draw pages on.</summary>
        Obretec.Core.Image.IImage CreateImage(Size size);
    }
}
