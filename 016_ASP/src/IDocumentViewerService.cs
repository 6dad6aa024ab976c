/*
 * Declares the operations a document viewer needs from its backend. Documents are loaded from a
 * stream, file path, base64 text, URL or virtual path, and each load yields an id. The id and a
 * revision number are then passed to the per-page members, which read and store page images,
 * thumbnails, text, form fields and annotations. Further members report page progress, handle
 * bookmarks and document info, save and prepare downloads, and delete documents. Preferences and a
 * settable session id are exposed as properties.
 */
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
    /// <summary>
    /// Only a getter is declared, so callers cannot replace the preferences through this interface,
    /// unlike ViewerSessionId which is also settable.
    /// </summary>
    DocumentViewerPreferences ViewerPreferences { get; }
    string ViewerSessionId { get; set; }

    /// <summary>
    /// Name, password and state are optional and default to empty strings and zero, so passing just
    /// a stream is enough.
    /// </summary>
    string LoadDocumentFromStream(Stream stream,                                                                  string name = "",                                           string password = "",                    int state = 0);
    /// <summary>
    /// Same as LoadDocumentFromStream but reads the document from the file at filePath.
    /// </summary>
    string LoadDocumentFromPath(string filePath,                                                        string name = "",                                           string password = "",                    int state = 0);
    /// <summary>
    /// Unlike the stream and path loaders, the base64, URL and virtual-path loaders take only the
    /// source, with no name, password or state.
    /// </summary>
    string LoadDocumentFromBase64(string base64Data);
    string LoadDocumentFromUrl(string url);
    string LoadDocumentFromVirtualPath(string relativePath);
    /// <summary>
    /// Unlike most members this also takes the document's password.
    /// </summary>
    DocumentInfoModel GetDocumentInfo(string documentId, int revision, string password);
    /// <summary>
    /// Takes a revision as well as the id and returns a string array rather than a status flag.
    /// </summary>
    string[] DeleteDocument(string documentId,                                                 int revision);
    Stream GetDocumentStream(string documentId,                                                   int revision);
    string GetDocumentBookmarks(string documentId,                                                   int revision,                         string password);
    DocumentInfoModel GetPageInfo(string documentId,                                        int revision);
    /// <summary>
    /// Records the number of pages loaded so far and whether rendering is complete.
    /// </summary>
    void UpdatePageState(string documentId,                                                     int revision,                         int pageCount,                    bool renderingComplete);
    /// <summary>
    /// The target direction and machine are passed as plain strings, and the outcome comes back as
    /// a SaveDocumentResponse.
    /// </summary>
    SaveDocumentResponse SaveDocument(string documentId,                                     int revision,                         string toDirection,               string toMachine);
    /// <summary>
    /// There are two overloads: the second adds an explicit fileName before callingMachine, and
    /// both return a DownloadDocumentInfo.
    /// </summary>
    DownloadDocumentInfo PrepareDownload(string documentId,                                     int revision,                         string browserFoldePath,          string callingMachine);
    DownloadDocumentInfo PrepareDownload(string documentId,                                     int revision,                         string browserFoldePath,          string fileName,            string callingMachine);
    void UpdateDocumentInfo(string documentId,                                                     int revision,                         DocumentInfoModel documentInfo);
    /// <summary>
    /// IsPageCached and IsPageReady take the same id, revision and page number but are separate
    /// members, so an implementation may answer them differently.
    /// </summary>
    bool IsPageCached(string documentId,                                                     int revision,                         int pageNo);
    bool IsPageReady(string documentId,                                                     int revision,                         int pageNo);
    /// <summary>
    /// Besides the password and page number, a GetPageInfo flag asks for page info and
    /// skipImageCreation lets the caller skip building the image in the same call.
    /// </summary>
    PageImageAndInfoResponse GetPageImageAndInfo(string documentId,                                int revision,                         string password,                  int pageNo,                 bool GetPageInfo,                 bool skipImageCreation);
    PageTextResponse GetPageText(string documentId,                                         int revision,                         string password,                  int pageNo);
    string GetPageFormFields(string documentId,                                                  int revision,                         string password,                  int pageNo);
    string GetPageAnnotations(string documentId,                                                   int revision,                         string password,                  int pageNo);
    /// <summary>
    /// Returns the page image as a MemoryStream, whereas GetPageThumbnail wraps its result in a
    /// PageImageAndInfoResponse.
    /// </summary>
    MemoryStream GetPageImageStream(string documentId,                                             int revision,                         string password,                  int pageNo);
    PageImageAndInfoResponse GetPageThumbnail(string documentId,                                 int revision,                         string password,                 int pageNo);
    /// <summary>
    /// SavePageViewImage, SavePagePrintImage and SavePageThumbnail share one signature;
    /// the image is stored at the given width and height.
    /// </summary>
    void SavePageViewImage(string documentId,                                                     int revision,                         int pageNo,                       Bitmap image,                float width,                      float height);
    void SavePagePrintImage(string documentId,                                                     int revision,                         int pageNo,                       Bitmap image,                float width,                      float height);
    void SavePageThumbnail(string documentId,                                                     int revision,                         int pageNo,                       Bitmap image,                float width,                      float height);
    /// <summary>
    /// Form fields and annotations are stored as strings, matching what GetPageFormFields and
    /// GetPageAnnotations return, while page text uses the PageTextResponse type that GetPageText
    /// returns.
    /// </summary>
    void SavePageFormFields(string documentId,                                                     int revision,                         int pageNo,                       string formFields);
    void SavePageAnnotations(string documentId,                                                     int revision,                         int pageNo,                       string annotations);
    void SavePageText(string documentId,                                                     int revision,                         int pageNo,                       PageTextResponse pageText);
    /// <summary>
    /// Bookmarks are set as a list of Bookmark objects, while GetDocumentBookmarks returns a string
    /// and also needs the password.
    /// </summary>
    void SetBookmarks(string documentId, int revision, List<Bookmark> bookmarks);
}
