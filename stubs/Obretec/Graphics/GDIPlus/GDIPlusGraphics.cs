// Stand-in for the document SDK's GDI+ graphics back-end (Obretec.Graphics.GDIPlus).
using System;
using Obretec.Core.Graphics;

namespace Obretec.Graphics.GDIPlus
{
    public partial class GDIPlusGraphics : IGraphics
    {
        public SimpleRect RotateRect(SimpleRect rect, float angle, Point centre)
        {
            double radians = angle * Math.PI / 180.0;
            double cos = Math.Cos(radians), sin = Math.Sin(radians);
            float left = float.MaxValue, top = float.MaxValue, right = float.MinValue, bottom = float.MinValue;
            foreach (var (x, y) in new[] { (rect.Left, rect.Top), (rect.Left + rect.Width, rect.Top), (rect.Left, rect.Top + rect.Height), (rect.Left + rect.Width, rect.Top + rect.Height) })
            {
                double dx = x - centre.X, dy = y - centre.Y;
                float rx = (float)(centre.X + dx * cos + dy * sin);
                float ry = (float)(centre.Y - dx * sin + dy * cos);
                left = Math.Min(left, rx); right = Math.Max(right, rx);
                top = Math.Min(top, ry); bottom = Math.Max(bottom, ry);
            }
            return new SimpleRect(left, top, right - left, bottom - top);
        }
    }
}
