/*
 * Carries one rendered page bitmap and its identity; width and height hold the unscaled page size,
 * not bitmap pixels.
 */
using System.Drawing;

namespace Obretec.Controls.ASP
{
    public class PageRenderingArgs
    {
        public Bitmap image{get;set;}

        public float width { get; set; }

        public float height { get; set; }

        public bool renderingComplete { get; set; }

        public int loadedPageCount { get; set; }

        public int pageNumber { get; set; }

        public string documentid { get; set; }
        public int revNum { get; set; }
    }
}
