/*
 * Holds lowercase file-name extensions as string constants, each with its leading dot. Being
 * constants, they can serve as switch case labels. JPEG and JPG, and TIFF and TIF, are separate
 * spellings of one format. Each name in MimeTypes has a constant of the same name here, while TIF
 * and ZIP have none there.
 */
namespace Obretec.Controls.ASP
{
    public struct FileFormatsExtensions
    {
        public const string BMP = ".bmp";
        public const string JPEG = ".jpeg";
        public const string JPG = ".jpg";
        public const string PNG = ".png";
        public const string EMF = ".emf";
        public const string WMF = ".wmf";
        public const string ICO = ".ico";
        public const string DOCX = ".docx";
        public const string DOC = ".doc";
        public const string PDF = ".pdf";
        public const string TIFF = ".tiff";
        public const string TIF = ".tif";
        public const string ZIP = ".zip";
        public const string GIF = ".gif";
        public const string TXT = ".txt";
        public const string HTML = ".html";
        public const string XPS = ".xps";
    }
}
