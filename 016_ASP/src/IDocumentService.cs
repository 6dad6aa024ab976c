/*
 * Declares the operations of a document service: uploading a document from a stream, a file path,
 * a URL or Base64 data, then closing, deleting or converting it by id. Most queries also take a
 * revision and a session key, page queries add a page number, and save and download calls add a
 * target format.
 */
using System.IO;


internal interface IDocumentService
{
    string GetVersion();
    /// <summary>
    /// The file name and password default to empty strings, so callers may pass only the stream.
    /// </summary>
    string UploadFromStream(Stream stream, string fileName = "", string password = "");
    string UploadFromPath(string filePath, string password = "");
    /// <summary>Uploads the document that the server downloads from the URL.</summary>
    string UploadFromUrl(string url);
    /// <summary>Uploads the document whose bytes the Base64 string holds.</summary>
    string UploadFromData(string base64Data);
    string CloseDocument(string documentId);
    string DeleteDocument(string documentId, int revision);
    string ConvertDocument(string documentId);
    Obretec.Controls.ASP.DocumentInfoResponse GetDocumentInfo(string documentId, int revision, string sessionKey);
    string[] GetPageUrls(string documentId, int revision);
    /// <summary>
    /// Has the same parameters and return type as GetDocumentInfo.
    /// </summary>
    Obretec.Controls.ASP.DocumentInfoResponse GetDocumentInfoDetailed(string documentId, int revision, string sessionKey);
    string GetPageUrl(string documentId, int revision, string sessionKey);
    Obretec.Controls.ASP.PageImageAndInfoResponse GetPageImageAndInfo(string documentId, int revision, string sessionKey, int pageNumber);
    Obretec.Controls.ASP.PageTextResponse GetPageText(string documentId, int revision, string sessionKey, int pageNumber);
    string GetPageHtml(string documentId, int revision, string sessionKey, int pageNumber);
    string GetPageXml(string documentId, int revision, string sessionKey, int pageNumber);
    MemoryStream GetPageImageStream(string documentId, int revision, string sessionKey, int pageNumber);
    /// <summary>
    /// Has the same signature and return type as GetPageImageAndInfo.
    /// </summary>
    Obretec.Controls.ASP.PageImageAndInfoResponse GetPageImageWithInfo(string documentId, int revision, string sessionKey, int pageNumber);
    Obretec.Controls.ASP.SaveDocumentResponse SaveDocument(string documentId, int revision, string sessionKey, string format);
    Obretec.Controls.ASP.DownloadDocumentInfo GetDownloadInfo(string documentId, int revision, string sessionKey, string format);
    /// <summary>
    /// Takes the same arguments as GetDownloadInfo plus a file name.
    /// </summary>
    Obretec.Controls.ASP.DownloadDocumentInfo GetDownloadInfoAs(string documentId, int revision, string sessionKey, string format, string fileName);
    bool IsPageAvailable(string documentId, int revision, string sessionKey, int pageNumber);
}
