namespace Obretec.Controls.ASP.Shared
{
    /// <summary>Rendering status values that the loaders store on a document.</summary>
    internal static class RenderingStatusCode
    {
        /// <summary>The document is loaded and can be viewed while its pages render.</summary>
        public const int Ready = 3;
        /// <summary>Loading failed; the facade answers the error code for this status.</summary>
        public const int ExceptionOccurred = 6;
    }

    /// <summary>Error codes stored on a document and answered as its status.</summary>
    internal static class ErrorCodes
    {
        public const int ErrorInLoadingFile = 1030;
    }

    /// <summary>The file extensions (without the dot) that the resource-configured loaders register for.</summary>
    internal static class PDFViewerResource
    {
        public const string PDFTemplateFormats = "pdf";
        /// <summary>The HTML loader's format (DocumentLoaderPdfHtml).</summary>
        public const string DOCXTemplateFormats = "html";
        public const string ObretecImageImportTemplates = "png";
    }
}
