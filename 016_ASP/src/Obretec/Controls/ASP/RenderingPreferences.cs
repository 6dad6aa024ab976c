/*
 * Viewing and printing resolutions, both 96 DPI by default; the setters accept any integer,
 * including zero or negative values.
 */
namespace Obretec.Controls.ASP
{
    public class RenderingPreferences
    {
        private int viewingDPI = 96;
        private int printingDPI = 96;

        public int ViewingDPI
        {
            get { return viewingDPI; }
            set { viewingDPI = value; }
        }

        public int PrintingDPI
        {
            get { return printingDPI; }
            set { printingDPI = value; }
        }
    }
}
