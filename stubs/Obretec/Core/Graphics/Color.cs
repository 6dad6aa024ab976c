// Stand-in for the document SDK's colour (Obretec.Core.Graphics.Color): alpha, red, green and blue,
// as the viewer takes its background colour.
namespace Obretec.Core.Graphics
{
    public struct Color
    {
        public Color(byte a, byte r, byte g, byte b)
        {
            A = a; R = r; G = g; B = b;
        }

        public byte A { get; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
    }
}
