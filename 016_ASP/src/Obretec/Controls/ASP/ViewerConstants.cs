/*
 * Shared string keys and values for the viewer: setting names and their accepted values, name
 * suffixes for stored document and page items, a query key, an error prefix and download
 * extensions. Every member is static or const, so the struct is used only as a container. The
 * static strings can be reassigned at run time; the const ones are fixed at compile time and
 * copied into calling code.
 */
namespace Obretec.Controls.ASP
{
    public struct ViewerConstants
    {
        /// <summary>
        /// Setting names read from configuration; diskPathKey and licenseKey have the same text as
        /// the DiskPath default and the licenseKey field name in AppConfigurationSettings.
        /// </summary>
        public static string documentCachingTypeKey = "documentCachingType";
        public static string diskPathKey = "DiskPath";
        public static string pathModeKey = "PathMode";
        public static string licenseKey = "licenseKey";
        public static string DBConnectionStringName = "DBConnectionStringName";
        public static string DBCleanupRetentionTime = "DBCleanupRetentionTime";
        public static string DBCleanupIntervalTime = "DBCleanupIntervalTime";
        /// <summary>
        /// Accepted values for the documentCachingType setting, compared as exact strings.
        /// </summary>
        public static string databaseCachingType = "Database";
        public static string memoryCachingType = "InMemory";
        public static string diskCachingType = "Disk";
        /// <summary>
        /// Accepted values for the PathMode setting.
        /// </summary>
        public static string absolutePathMode = "Absolute";
        public static string relativePathMode = "Relative";

        public static string Pages = "Pages";
        public static string DocumentRevision = "DocumentRevision";
        /// <summary>
        /// Suffixes for stored document and page items; each begins with a dot, unlike Pages and
        /// DocumentRevision above.
        /// </summary>
        public static string DocumentBookmarksExtension = ".Pages.jpg";
        public static string PageAnnoteExtension = ".Page.Annote.jpg";
        public static string PageFormFieldExtension = ".Page.Form.Field";
        public static string PageTextExtension = ".Page.Text";
        public static string PageViewImageExtension = ".Page.View.jpg";
        public static string PagePrintImageExtension = ".Page.Print.jpg";
        public static string PageViewThumbImageExtension = ".Page.ViewThumb.jpg";
        public static string DocumentInfoExtension = ".Document.Info";
        public static string DocumentReadyExtension = ".Document.Ready";
        public static string DocumentErrorExtension = ".Document.Error";
        public static string ViewerSettingsExtension = ".ViewerSettings";

        /// <summary>The query key that carries the document's (encrypted) password.</summary>
        public static string PasswordKey = "password";
        /// <summary>
        /// Ends with a space so that a value added after it reads as a separate word.
        /// </summary>
        public static string errorWhileProcessingReadyPage = "Error while processing ready page ";

        /// <summary>
        /// Download file extensions, as documents report them (with the dot); the download answer's
        /// content type is chosen by them. imageConvertType stands for any image format.
        /// </summary>
        public const string pdfImageType = ".pdf";
        /// <summary>
        /// Matching is exact text, so ".jpg" or ".tif" would not equal jpegImageType or
        /// tiffImageType.
        /// </summary>
        public const string docxImageType = ".docx";
        public const string docImageType = ".doc";
        public const string tiffImageType = ".tiff";
        public const string gifImageType = ".gif";
        public const string jpegImageType = ".jpeg";
        public const string bmpImageType = ".bmp";
        public const string pngImageType = ".png";
        public const string macpaintImageType = ".mpnt";
        public const string base64ImageType = ".base64";
        public const string rtfImageType = ".rtf";
        public const string imageConvertType = "image";
    }
}
