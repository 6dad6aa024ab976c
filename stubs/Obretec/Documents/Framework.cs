// Stand-in for the document SDK's engine-wide settings (Obretec.Documents.Framework): the graphics
// back-end that the host sets before it uses the engine.
using Obretec.Core.Graphics;

namespace Obretec.Documents
{
    public static class Framework
    {
        /// <summary>Null until the host sets one, e.g. <c>new Obretec.Graphics.GDIPlus.GDIPlusGraphics()</c>.</summary>
        public static IGraphics Graphics { get; set; }
    }
}
