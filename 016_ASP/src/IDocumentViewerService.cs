using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Web;
using Obretec.Controls.ASP;

/// <summary>
/// Contract between the viewer and its document backend; every per-document call takes the id
/// returned by LoadDocumentFromStream or LoadDocumentFromPath.
/// </summary>
internal interface IDocumentViewerService
{
    DocumentViewerPreferences ViewerPreferences { get; }
    /// <summary>
    /// Settable so the caller can attach the service to an existing viewer session.
    /// </summary>
    string ViewerSessionId { get; set; }

    /// <summary>
    /// Returns the document id that the other members take; name, password and state default to
    /// empty or zero when omitted.
    /// </summary>
    string LoadDocumentFromStream(Stream stream,                                                                  string name = "",                                           string password = "",                    int state = 0);
    /// <summary>
    /// Same as LoadDocumentFromStream but takes the document bytes as a Base64 string, so the caller must
    /// encode them first.
    /// </summary>
    string LoadDocumentFromPath(string rawBytesInBase64,                                                        string name = "",                                           string password = "",                    int state = 0);
    string LoadDocumentFromBase64(string documentId);
    string LoadDocumentFromUrl(string documentId);
    string LoadDocumentFromVirtualPath(string documentId);
    /// <summary>
    /// Unlike most members this also takes the calling machine name alongside the thread id.
    /// </summary>
    DocumentInfoModel GetDocumentInfo(string documentId, int threadId, string machineName);
    string[] DeleteDocument(string documentId,                                                 int threadId);
    Stream GetDocumentStream(string documentId,                                                   int threadId);
    string GetDocumentBookmarks(string documentId,                                                   int threadId,                         string password);
    DocumentInfoModel GetPageInfo(string documentId,                                        int threadId);
    /// <summary>
    /// show toggles the stored state of one page; pageNo identifies the page within documentId.
    /// </summary>
    void UpdatePageState(string documentId,                                                     int threadId,                         int pageNo,                       bool show);
    SaveDocumentResponse SaveDocument(string documentId,                                     int threadId,                         string toDirection,               string toMachine);
    /// <summary>
    /// Overload without a file name; the other overload adds fileName before callingMachine.
    /// </summary>
    DownloadDocumentInfo PrepareDownload(string documentId,                                     int threadId,                         string browserFoldePath,          string callingMachine);
    DownloadDocumentInfo PrepareDownload(string documentId,                                     int threadId,                         string browserFoldePath,          string fileName,            string callingMachine);
    void UpdateDocumentInfo(string documentId,                                                     int threadId,                         DocumentInfoModel documentInfo);
    /// <summary>
    /// IsPageCached and IsPageReady take the same arguments, so callers must not confuse the two
    /// checks.
    /// </summary>
    bool IsPageCached(string documentId,                                                     int threadId,                         int pageNo);
    bool IsPageReady(string documentId,                                                     int threadId,                         int pageNo);
    /// <summary>
    /// skipImageCreation and GetPageInfo let a caller ask for only the info or only the image in
    /// one round trip.
    /// </summary>
    PageImageAndInfoResponse GetPageImageAndInfo(string documentId,                                int threadId,                         string imageFormat,               int pageNo,                 bool GetPageInfo,                 bool skipImageCreation);
    PageTextResponse GetPageText(string documentId,                                         int threadId,                         string textFormat,                int pageNo);
    string GetPageFormFields(string documentId,                                                  int threadId,                         string printerName,               int pageNo);
    string GetPageAnnotations(string documentId,                                                   int threadId,                         string passwordFieldName,         int pageNo);
    /// <summary>
    /// Returns a MemoryStream, so the whole page image is held in memory at once.
    /// </summary>
    MemoryStream GetPageImageStream(string documentId,                                             int threadId,                         string imageFormat,               int pageNo);
    PageImageAndInfoResponse GetPageThumbnail(string documentId,                                 int threadId,                         string signatureFieldName,        int pageNo);
    /// <summary>
    /// SavePageViewImage, SavePagePrintImage and SavePageThumbnail share one signature;
    /// leftPosition and topPosition are floats, so callers may pass fractional offsets.
    /// </summary>
    void SavePageViewImage(string documentId,                                                     int threadId,                         int pageNo,                       Bitmap drawedImage,         float leftPosition,               float topPosition);
    void SavePagePrintImage(string documentId,                                                     int threadId,                         int pageNo,                       Bitmap drawedImage,         float leftPosition,               float topPosition);
    void SavePageThumbnail(string documentId,                                                     int threadId,                         int pageNo,                       Bitmap drawedImage,         float leftPosition,               float topPosition);
    void SavePageFormFields(string documentId,                                                     int threadId,                         int pageNo,                       string plainText);
    void SavePageAnnotations(string documentId,                                                     int threadId,                         int pageNo,                       string rawText);
    void SavePageText(string documentId,                                                     int threadId,                         int pageNo,                       PageTextResponse newPageText);
    /// <summary>
    /// Takes the complete bookmark list for the document.
    /// </summary>
    void SetBookmarks(string documentId, int threadId, List<Bookmark> bookmarks);
}
