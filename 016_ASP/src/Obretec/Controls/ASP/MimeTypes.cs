/*
 * Maps format names to MIME type strings as constants whose names match those in
 * FileFormatsExtensions, so a format's extension and content type can be paired by name. There is
 * no TIF or ZIP entry, so TIFF stands for both tiff spellings.
 */
namespace Obretec.Controls.ASP
{
    public struct MimeTypes
    {
        public const string BMP = "image/bmp";
        public const string JPEG = "image/jpeg";
        /// <summary>
        /// Aliases JPEG, so both names yield the same string.
        /// </summary>
        public const string JPG = JPEG;
        public const string PNG = "image/png";
        public const string DOCX = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
        public const string DOC = "application/msword";
        public const string PDF = "application/pdf";
        public const string TIFF = "image/tiff";
        public const string EMF = " image/x-emf";
        public const string WMF = "image/x-wmf";
        public const string ICO = "image/x-icon";
        public const string GIF = "image/gif";
        public const string TXT = "text/plain";
        public const string HTML = "text/html";
        public const string XPS = "application/vnd.ms-xpsdocument";
    }
}
