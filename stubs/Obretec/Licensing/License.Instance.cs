// Stand-in for the document SDK's licence state (Obretec.Licensing.License.Instance). It is never
// licensed: neither the ultimate edition nor a trial, so callers draw the trial mark on what they
// render.
using System.Drawing;
using Color = System.Drawing.Color;
using Obretec.Core.Graphics;
using Obretec.Graphics.GDIPlus;

namespace Obretec.Licensing
{
    public sealed partial class License
    {
        public static License Instance { get; } = new License();

        public bool IsUltimateEdition
        {
            get { return false; }
        }

        public bool IsTrial
        {
            get { return false; }
        }

        /// <summary>Draws a red frame and diagonal across the given page size on the surface.</summary>
        public void AddTrialMark(IGraphicsSurface surface, Obretec.Core.Graphics.Size pageSize)
        {
            var gdiSurface = surface as GDIPlusSurface;
            if (gdiSurface == null)
                return;
            using (var pen = new Pen(Color.FromArgb(160, Color.Red), 3))
            {
                gdiSurface.Graphics.DrawRectangle(pen, 1, 1, pageSize.Width - 3, pageSize.Height - 3);
                gdiSurface.Graphics.DrawLine(pen, 0, pageSize.Height, pageSize.Width, 0);
            }
        }
    }
}
