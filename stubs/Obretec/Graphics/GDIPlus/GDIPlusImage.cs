// Stand-in for the document SDK's GDI+ back-end (Obretec.Graphics.GDIPlus): images are
// System.Drawing bitmaps, and a surface draws on one through System.Drawing.Graphics.
using System;
using System.Drawing;
using SmoothingMode = System.Drawing.Drawing2D.SmoothingMode;
using Obretec.Core.Graphics;
using Obretec.Core.Image;

namespace Obretec.Graphics.GDIPlus
{
    public partial class GDIPlusGraphics
    {
        public IImage CreateImage(Obretec.Core.Graphics.Size size)
        {
            return new GDIPlusImage(new Bitmap(Math.Max(1, (int)size.Width), Math.Max(1, (int)size.Height)));
        }
    }

    public class GDIPlusImage : IImage
    {
        private readonly Bitmap bitmap;

        public GDIPlusImage(Bitmap bitmap)
        {
            this.bitmap = bitmap;
        }

        public IGraphicsSurface GetGraphicsSurface()
        {
            return new GDIPlusSurface(System.Drawing.Graphics.FromImage(bitmap));
        }

        public object GetNativeImage()
        {
            return bitmap;
        }
    }

    public class GDIPlusSurface : IGraphicsSurface
    {
        public GDIPlusSurface(System.Drawing.Graphics graphics)
        {
            Graphics = graphics;
            CurrentGraphicsState = new GDIPlusState(graphics);
        }

        /// <summary>What the pages and the trial mark draw with.</summary>
        public System.Drawing.Graphics Graphics { get; }

        public GraphicsState CurrentGraphicsState { get; }

        public void StartDrawing()
        {
            Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        }

        public void EndDrawing()
        {
            Graphics.Flush();
        }

        public void Dispose()
        {
            Graphics.Dispose();
        }

        private class GDIPlusState : GraphicsState
        {
            private readonly System.Drawing.Graphics graphics;

            public GDIPlusState(System.Drawing.Graphics graphics)
            {
                this.graphics = graphics;
            }

            public override void Scale(float scaleX, float scaleY)
            {
                graphics.ScaleTransform(scaleX, scaleY);
            }
        }
    }
}
