// Stand-in for the document SDK's drawing interfaces (Obretec.Core.Graphics, Obretec.Core.Image): a
// size, an image made by the graphics back-end and the surface that draws on it.
using System;

namespace Obretec.Core.Graphics
{
    public struct Size
    {
        public Size(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; set; }
        public float Height { get; set; }
    }

    public interface IGraphicsSurface : IDisposable
    {
        GraphicsState CurrentGraphicsState { get; }

        void StartDrawing();

        void EndDrawing();
    }

    /// <summary>The transform that later drawing on a surface goes through.</summary>
    public abstract class GraphicsState
    {
        public abstract void Scale(float scaleX, float scaleY);
    }
}

namespace Obretec.Core.Image
{
    public interface IImage
    {
        Obretec.Core.Graphics.IGraphicsSurface GetGraphicsSurface();

        /// <summary>The back-end's own image (a System.Drawing.Bitmap for GDI+).</summary>
        object GetNativeImage();
    }
}
