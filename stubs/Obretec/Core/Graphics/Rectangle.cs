// Stand-in for the document SDK's rectangle (Obretec.Core.Graphics.Rectangle): a region of the
// viewer or of a page, by its top-left corner and size.
namespace Obretec.Core.Graphics
{
    public struct Rectangle
    {
        public Rectangle(float x, float y, float width, float height)
        {
            X = x; Y = y; Width = width; Height = height;
        }

        public float X { get; }
        public float Y { get; }
        public float Width { get; }
        public float Height { get; }
    }
}
