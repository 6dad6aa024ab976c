/*
 * Stores an uploaded document in the database as a new revision, and forwards each
 * IDocumentViewerService member to a method of this class. The upload runs the cleanup, picks the
 * id and revision, copies the stream into memory, and fills a Document row. It then adds the file
 * facts read with the decrypted password and saves the row in a context of its own before building
 * the answer. Several interface members map to methods with other names and meanings: IsPageReady
 * checks the page's print image, GetPageInfo uses the info lookup without a password, and
 * DeleteDocument removes one revision.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Web;

namespace Obretec.Controls.ASP
{
    /// <summary>
    /// The database back-end's upload, and its IDocumentViewerService members under the names of the
    /// interface, each handed to the member of this class that does the work.
    /// </summary>
    internal partial class DocumentDatabaseCaching
    {
        /// <summary>
        /// Stores the document as a new revision (the first one of a new id when documentId is empty)
        /// with its file facts, after removing the data that the cleanup settings let expire. The
        /// password is the encrypted one. Answers "id/Revision:n", then "#" and the password, if any.
        /// </summary>
        public string LoadDocumentFromStream(Stream stream, string password = "", string documentId = "", int revision = 0)
        {
            // Cleanup runs on every upload, before the new revision is chosen and stored.
            RemoveDocumentDataInDays();
            // Only the empty string selects a new GUID; a null documentId is kept as it is.
            if (documentId == "")
                documentId = Guid.NewGuid().ToString();
            // The revision argument is replaced here by the value GetNextDocumentRevision answers
            // for this id.
            revision = GetNextDocumentRevision(documentId);

            var data = new MemoryStream();
            // Rewinding needs a seekable stream; it makes the copy start at the first byte
            // wherever the caller left the position.
            stream.Position = 0;
            stream.CopyTo(data);
            // The running assembly's version is stored on the row and is also used to look up the
            // product id.
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // ProcessingsStatus starts at 1, the same value that RenderingStatus.NotStarted has.
            var document = new Document
            {
                ID = documentId,
                Revision = revision,
                ProductID = GetInstalledProductInfoID(version),
                Version = version,
                DocumentData = data.ToArray(),
                HashCode = ComputeSha1Hash(data.ToArray()),
                ProcessingsStatus = 1,
                CreationTime = DateTime.Now,
            };
            // CopyTo left data at its end; without this rewind GetFileInfo would read no bytes.
            data.Position = 0;
            // The encrypted password is decrypted only to read the file's facts, while
            // SetDocumentInfo receives the encrypted form; an empty password is passed on as ""
            // without calling Decrypt.
            SetDocumentInfo(document, Obretec.Documents.DocumentManager.GetFileInfo(data, password == "" ? "" : CryptoHelper.Decrypt(password)), password);
            // The using block disposes the context once the row is saved, so the document is in
            // the database before the answer is returned.
            using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
            {
                ctx.Documents.Add(document);
                ctx.SaveChanges();
            }
            _log.Info("LoadDocument3() stored document " + documentId + " revision " + revision);

            // Worked answer: id "abc", revision 2 and no password give "abc/Revision:2"; an
            // encrypted password "p+q" gives "abc/Revision:2#p%2bq", because UrlEncode escapes the
            // plus sign.
            if (password != "")
                password = "#" + HttpUtility.UrlEncode(password);
            return documentId + "/Revision:" + revision + password;
        }

        /// <summary>
        /// The session id has no field of its own: reading and writing it both go to
        /// OverrideFileName.
        /// </summary>
        string IDocumentViewerService.ViewerSessionId { get { return OverrideFileName; } set { OverrideFileName = value; } }
        string IDocumentViewerService.LoadDocumentFromPath(string filePath, string password, string documentId, int revision) { return LoadDocumentFromPath(filePath, password, documentId, revision); }
        string IDocumentViewerService.LoadDocumentFromBase64(string base64Data) { return LoadDocumentFromBase64(base64Data); }
        string IDocumentViewerService.LoadDocumentFromUrl(string url) { return LoadDocumentFromUrl(url); }
        string IDocumentViewerService.LoadDocumentFromVirtualPath(string relativePath) { return LoadDocumentFromVirtualPath(relativePath); }
        /// <summary>
        /// The interface's GetDocumentInfo maps to GetDocumentInfoWithPassword, not to this class's
        /// GetDocumentInfo.
        /// </summary>
        DocumentInfoModel IDocumentViewerService.GetDocumentInfo(string docId, int docRevision, string password) { return GetDocumentInfoWithPassword(docId, docRevision, password); }
        /// <summary>
        /// The answer is the string array that DeleteDocumentRevision returns.
        /// </summary>
        string[] IDocumentViewerService.DeleteDocument(string docId, int docRevision) { return DeleteDocumentRevision(docId, docRevision); }
        Stream IDocumentViewerService.GetDocumentStream(string docId, int docRevision) { return GetDocumentStream(docId, docRevision); }
        string IDocumentViewerService.GetDocumentBookmarks(string docId, int docRevision, string password) { return GetDocumentBookmarks(docId, docRevision, password); }
        DocumentInfoModel IDocumentViewerService.GetPageInfo(string docId, int docRevision) { return GetDocumentInfo(docId, docRevision); }
        void IDocumentViewerService.UpdatePageState(string docId, int docRevision, int pageCount, bool complete) { UpdatePageCounts(docId, docRevision, pageCount, complete); }
        /// <summary>
        /// Without a format the download comes from CreateDownloadInfo; the overload with a format
        /// goes to ConvertDocumentToStream instead.
        /// </summary>
        DownloadDocumentInfo IDocumentViewerService.PrepareDownload(string docId, int docRevision, string password, string fileName) { return CreateDownloadInfo(docId, docRevision, password, fileName); }
        DownloadDocumentInfo IDocumentViewerService.PrepareDownload(string docId, int docRevision, string password, string format, string fileName) { return ConvertDocumentToStream(docId, docRevision, password, format, fileName); }
        void IDocumentViewerService.UpdateDocumentInfo(string docId, int docRevision, DocumentInfoModel info) { SaveDocumentInfo(docId, docRevision, info); }
        /// <summary>
        /// A page counts as cached when PageExists finds it, but as ready only once its print image
        /// exists.
        /// </summary>
        bool IDocumentViewerService.IsPageCached(string docId, int docRevision, int pageNumber) { return PageExists(docId, docRevision, pageNumber); }
        bool IDocumentViewerService.IsPageReady(string docId, int docRevision, int pageNumber) { return PagePrintImageExists(docId, docRevision, pageNumber); }
        string IDocumentViewerService.GetPageFormFields(string docId, int docRevision, string password, int pageNumber) { return GetPageFormFields(docId, docRevision, password, pageNumber); }
        string IDocumentViewerService.GetPageAnnotations(string docId, int docRevision, string password, int pageNumber) { return GetPageAnnotations(docId, docRevision, password, pageNumber); }
        /// <summary>
        /// The page image stream the interface asks for is the print image, not the view image.
        /// </summary>
        MemoryStream IDocumentViewerService.GetPageImageStream(string docId, int docRevision, string password, int pageNumber) { return GetPagePrintImage(docId, docRevision, password, pageNumber); }
        PageImageAndInfoResponse IDocumentViewerService.GetPageThumbnail(string docId, int docRevision, string password, int pageNumber) { return GetPageThumbnailAndInfo(docId, docRevision, password, pageNumber); }
        void IDocumentViewerService.SavePageViewImage(string docId, int docRevision, int pageNumber, Bitmap image, float width, float height) { SavePageViewImage(docId, docRevision, pageNumber, image, width, height); }
        void IDocumentViewerService.SavePagePrintImage(string docId, int docRevision, int pageNumber, Bitmap image, float width, float height) { SavePagePrintImage(docId, docRevision, pageNumber, image, width, height); }
        void IDocumentViewerService.SavePageThumbnail(string docId, int docRevision, int pageNumber, Bitmap image, float width, float height) { SavePageThumbnail(docId, docRevision, pageNumber, image, width, height); }
        void IDocumentViewerService.SavePageFormFields(string docId, int docRevision, int pageNumber, string formFields) { SavePageFormFields(docId, docRevision, pageNumber, formFields); }
        void IDocumentViewerService.SavePageAnnotations(string docId, int docRevision, int pageNumber, string annotations) { SavePageAnnotations(docId, docRevision, pageNumber, annotations); }
        void IDocumentViewerService.SavePageText(string docId, int docRevision, int pageNumber, PageTextResponse text) { SavePageText(docId, docRevision, pageNumber, text); }
        /// <summary>
        /// Bookmarks are set through SaveBookmarks, the counterpart of GetDocumentBookmarks above.
        /// </summary>
        void IDocumentViewerService.SetBookmarks(string docId, int docRevision, List<Bookmark> bookmarks) { SaveBookmarks(docId, docRevision, bookmarks); }
    }
}
