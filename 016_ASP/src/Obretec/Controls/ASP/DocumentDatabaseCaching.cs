/*
 * Stores documents, their per-page renderings and their metadata in a database, and serves them
 * back to a document viewer keyed by document ID and revision. Each query runs in a short-lived
 * DocumentViewerDbContext built from ViewerSettings2.DbConnectionString, so no database context is
 * shared between calls. The instance holds the file-name override and the form and annotation
 * handlers that SaveDocument uses. Rendering code fills page rows through the Save* methods,
 * readers use the Get* and *Exists methods, and GetDocumentInfoWithPassword checks encrypted
 * documents before starting background processing. Many database methods catch and log exceptions
 * and return null, empty or default values instead of throwing.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;

using Obretec.Documents.PDF;
using Obretec.Converter;

using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Linq;
using System.Reflection;
using log4net;
using System.Net;

namespace Obretec.Controls.ASP
{
    internal partial class DocumentDatabaseCaching : IDocumentViewerService
    {
        /// <summary>
        /// Contains name of document caching model
        /// </summary>
        /// <returns></returns>

        public static string Name()
        {
            return "Database";
        }

        /// <summary>
        /// Fills the form fields of a loaded PDF from the values a client sends; only SaveDocument
        /// uses it.
        /// </summary>
        private PdfFormFieldBinder mFormsHandler;
        /// <summary>
        /// Imports client annotations into a PDF and reads them back page by page. SaveDocument
        /// sets its source name to the requesting user's name before each import.
        /// </summary>
        private AnnotSynchronizer mAnnotsHandler;
        /// <summary>
        /// Static logger named after the declaring class and shared by all instances.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Contains the original file name of the document
        /// </summary>
        string _hiddenFileName;
        private string _hiddenEncryptionEnforce = string.Empty;
        private string _usernamePasswordsFromFile = string.Empty;

        public DocumentDatabaseCaching()
        {
            // The handlers are created once per instance, so repeated SaveDocument calls on the
            // same object reuse them. SaveDocument sets the annotation handler's source name again
            // on every call.
            mAnnotsHandler = new AnnotSynchronizer();
            mFormsHandler = new PdfFormFieldBinder();
        }

        /// <summary>
        /// Gets/sets the original file name of the document
        /// </summary>
        public string OverrideFileName
        {
            get
            {
                // Set by LoadDocumentFromPath to the plain file name. The DocumentInfoModel
                // overload of SetDocumentInfo copies it only over the placeholder name "Unknown
                // File Name". The Document overload copies it only when FileName is null.
                return _hiddenFileName;
            }
            set { _hiddenFileName = value; }
        }

        public DocumentViewerPreferences ViewerPreferences
        {
            get
            {
                // Reads the preferences stored for the running assembly version and creates them
                // on first use. GetInstalledProductInfoID maps the version string to a product ID
                // and falls back to 1 if the database fails. That ID selects the ViewerSettings
                // row. Every get queries the database again, so callers that read this property
                // repeatedly pay for a round trip each time.
                int intcProductID;
                DocumentViewerPreferences viewerPreferences = null;
                ViewerSettings viewerSettings = null;
                string strVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                intcProductID = GetInstalledProductInfoID(strVersion);
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {

                    viewerSettings = ctx.ViewerSettingsList.Where(s => s.ProductID == intcProductID).FirstOrDefault<ViewerSettings>();

                    // No row exists for this product yet. The preferences come from the
                    // server-start event, are stored as JSON under the product ID and are
                    // returned. Once that row exists, later gets read it instead of raising the
                    // event again.
                    if (viewerSettings == null)
                    {
                        // Create new   
                        viewerPreferences = ServerEventDispatcher.RaiseServerStart();
                        // The JSON text is built in the StringBuilder through a StringWriter. Both
                        // writers are disposed before sb.ToString() is read, so all output has
                        // been flushed into the builder.
                        StringBuilder sb = new StringBuilder();
                        using (StringWriter sw = new StringWriter(sb)) {
                            using (JsonWriter writer = new JsonTextWriter(sw)) {
                                // serialize object to JSON string
                                JsonSerializer ser = JsonSerializer.Create(new JsonSerializerSettings());
                                ser.Serialize(writer, viewerPreferences);
                            }
                        }
                        viewerSettings= new ViewerSettings();
                        viewerSettings.ProductID = intcProductID;
                        viewerSettings.ViewerPreferences = sb.ToString();
                        ctx.ViewerSettingsList.Add(viewerSettings);
                        ctx.SaveChanges();
                    }
                    else
                    {
                        // The stored JSON is deserialized with default settings. It must therefore
                        // match the shape of DocumentViewerPreferences as it is serialized in the
                        // branch above.
                        viewerPreferences = JsonConvert.DeserializeObject<DocumentViewerPreferences>(viewerSettings.ViewerPreferences, new JsonSerializerSettings());
                    }

                }
                return viewerPreferences;
            }

        }

        // <summary>
        // Deletes pages and document data from table
        // </summary>
        // <param name="docId">Guid (string) representing the document</param>
        // <param name="docRevision">Document revision</param>
        // <returns>Result of the delete operation</returns>
        public string[] DeleteDocumentRevision(string docId, int docRevision)
        {
            try
            {
                // Page rows are queued for removal before the document row, and one SaveChanges
                // commits both. Only the given revision is removed; other revisions with the same
                // ID stay. Failures are logged, and the return value is null in every case.
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                     ctx.PagesList.RemoveRange(ctx.PagesList.Where(c => c.DocumentID == docId && c.DocumentRevision == docRevision));
                     ctx.Documents.RemoveRange(ctx.Documents.Where(d => d.ID == docId && d.Revision == docRevision));
                     ctx.SaveChanges();

                     _log.Info("DeleteDocumentRevision() successfully deleted data for document ID: "+ docId +" and Revision: "+ docRevision);
                }
            }
            catch (Exception ex)
            {
                _log.Error("DeleteDocumentRevision() failed to delete data for document ID: " + docId + " and Revision: " + docRevision + "  Error:  " + ex.Message, ex);
            }

            return null;
        }

        // <summary>
        // Converts the document to the requested format
        // </summary>
        // <param name="docId">Guid (string) representing the document</param>
        // <param name="docRevision">Document revision</param>
        // <returns>Converted document stream</returns>
        public DownloadDocumentInfo ConvertDocumentToStream(string docId, int docRevision, string docPassword, string convertFileExtension, string docName)
        {
            // Fetches the stored bytes with GetDocumentStream and hands them to DocumentConverter
            // with the requested extension. The result is null when the conversion throws or
            // yields no stream. Conversion errors are logged and not rethrown.
            DownloadDocumentInfo downloadDocumnetInfo = null;
            DocumentConverter docConverter = new DocumentConverter();
            System.IO.Stream stream = GetDocumentStream(docId, docRevision);
            List<System.IO.Stream> streamList = null;
            try
            {
                streamList = docConverter.ConvertToStream(stream, convertFileExtension);
            }
            catch (Exception ex)
            {
                _log.Error("ConvertDocumentToStream() failed to download document. docID: " + docId + " revision: " + docRevision, ex);
            }

            if (streamList != null)
            {
                // Only the first stream of the converter's list is returned. An empty list leaves
                // the result null.
                if (streamList.Count > 0)
                {
                    downloadDocumnetInfo = new DownloadDocumentInfo();
                    downloadDocumnetInfo.documentStream = streamList[0];
                    downloadDocumnetInfo.FileExtension = convertFileExtension;
                    // An empty docName leaves fileName as DownloadDocumentInfo sets it.
                    if (docName != "")
                        downloadDocumnetInfo.fileName = docName;
                }
                _log.Info("ConvertDocumentToStream() successfully downloaded document. output file format: " + convertFileExtension + " docID: " + docId + " revision: " + docRevision);
            }

            docConverter.Dispose();
            return downloadDocumnetInfo;
        }

        public DownloadDocumentInfo CreateDownloadInfo(string docId, int docRevision, string convertFileExtension, string docName)
        {
            // Copies the stored document unchanged into the documentStream of a new
            // DownloadDocumentInfo, so that property must already hold a writable stream. The
            // extension comes from the stored metadata. Reading it through GetDocumentInfo also
            // moves the document's last access time forward.
            DownloadDocumentInfo downloadDocumnetInfo = new DownloadDocumentInfo();
            System.IO.Stream stream = GetDocumentStream(docId, docRevision);
            System.IO.Stream outstream = downloadDocumnetInfo.documentStream;
            stream.CopyTo(outstream);
            downloadDocumnetInfo.FileExtension = GetDocumentInfo(docId, docRevision).fileExtension;
            if (docName != "")
                downloadDocumnetInfo.fileName = docName;
            return downloadDocumnetInfo;
        }

        public System.IO.Stream GetDocumentStream(string docId, int docRevision)
        {
            // Returns a new MemoryStream at position 0 that holds the DocumentData bytes of the
            // matching row. The result is null when no row matches or the query fails. The loop
            // runs once per matching row, so the stream of the last row is the one kept.
            System.IO.Stream stream = null;

            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    var query = ctx.Documents.Where(d => d.ID == docId && d.Revision == docRevision);

                    foreach (var documentData in query.Select(d => d.DocumentData).ToList())
                    {
                        stream = new MemoryStream();
                        stream.Write(documentData, 0, documentData.Length);
                        // Rewinds after writing, so callers can read from the start without
                        // seeking.
                        stream.Position = 0;
                    }
                    if (_log.IsInfoEnabled)
                        _log.Info("GetDocumentStream() successfully got the document from the database: " + docId +  " revision: " + docRevision);
                }
            }
            catch (Exception ex)
            {
                _log.Error("GetDocumentStream() failed to get document from the database: " + docId + " revision: " + docRevision + " Error: " + ex.Message, ex);
            }
            return stream;
        }

        // <summary>
        // Gets JSON string of document bookmarks
        // </summary>
        // <param name="docId">Guid (string) representing the document</param>
        // <param name="docRevision">Document revision</param>
        // <returns>Document bookmarks in JSON string</returns>
        public string GetDocumentBookmarks(string docId, int docRevision, string docPassword)
        {
            // Starts empty, so a missing document or a failed query returns an empty string. A row
            // whose Bookmarks column is null returns null instead. The value is the JSON text
            // written by SaveBookmarks, returned as it is stored.
            string bookmarksString = string.Empty;

            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    var query = ctx.Documents.Where(d => d.ID == docId && d.Revision == docRevision);

                    foreach (var bookmarks in query.Select(d => d.Bookmarks).ToList())
                    {
                        bookmarksString = bookmarks;
                    }
                }

                _log.Info("GetDocumentBookmarks() successfully got document bookmarks. docId: " + docId + " revision: " + docRevision);
            }
            catch (Exception ex)
            {
                _log.Error("GetDocumentBookmarks() failed to get document bookmarks. docId: " + docId + " revision: " + docRevision + " Error:  " + ex.Message, ex);
            }

            return bookmarksString;
        }

        // <summary>
        // Removes all data (pages and document) of documents not accessed within the retention time,
        // once the cleanup interval has passed
        // </summary>
        private void RemoveDocumentDataInDays()
        {
            // Runs only when a retention time is configured. The cutoff is the current time minus
            // the retention. For example, with a retention of 7 days, a document last accessed 8
            // days ago falls on or before the cutoff. The sweep itself runs only after the cleanup
            // interval has passed since the stored LastCleanupTime, so frequent calls cost one
            // lookup each.
            string _timespan = ViewerSettings2.DbCleanupRetentionTime;

            if(_timespan != null)
            {
                var _cacheCleanTime = DateTime.Now - AnnotationConverter.ParseTimeSpan(_timespan);

                try
                {
                    using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                    {
                        string strVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                        // The last cleanup time is stored per assembly version, in the
                        // InstalledProductInfo row that GetInstalledProductInfoID creates with a
                        // timestamp. The .Value read relies on that row and its timestamp being
                        // present.
                        DateTime? lastCleanupTime = ctx.InstalledProductInfoes.Where(p => p.Version == strVersion).Select(p => p.LastCleanupTime).FirstOrDefault();
                        TimeSpan elapsed = DateTime.Now.Subtract(lastCleanupTime.Value);
                        TimeSpan interval = AnnotationConverter.ParseTimeSpan(ViewerSettings2.DbCleanupIntervalTime);

                        // Example: with an interval of 1 day and a last cleanup 30 hours ago,
                        // elapsed is 30 h, which is at least 24 h, so the sweep runs and the
                        // timestamp is reset. With a last cleanup 20 hours ago, nothing happens.
                        if (elapsed >= interval)
                        {
                            _log.Info("DocumentDatabaseCaching:RemoveDocumentDataInDays() Cleanup interval elapsed, removing cached document's data");

                            // IDs are collected first. Every page and document row with such an ID
                            // is then removed, whatever its revision. One stale revision therefore
                            // removes all revisions that share its ID.
                            List<string> ids = ctx.Documents.Where(d => d.LastAccessTime <= _cacheCleanTime).Select(d => d.ID).ToList();

                            // Pages are removed for every collected ID before any document row is
                            // touched. Each ID's removal is committed by its own SaveChanges.
                            foreach (string Id in ids)
                            {
                                ctx.PagesList.RemoveRange(ctx.PagesList.Where(c => c.DocumentID == Id));
                                ctx.SaveChanges();
                            }

                            foreach (string Id in ids)
                            {
                                ctx.Documents.RemoveRange(ctx.Documents.Where(d => d.ID == Id));
                                ctx.SaveChanges();
                            }

                            _log.Info("DocumentDatabaseCaching:RemoveDocumentDataInDays() Removed all cached document's data last accessed before " + _cacheCleanTime.ToString());

                            // The timestamp is updated only after both removal loops. An exception
                            // during removal leaves it unchanged, so the next call attempts the
                            // sweep again.
                            ctx.InstalledProductInfoes.Where(p => p.Version == strVersion).First().LastCleanupTime = DateTime.Now;
                            ctx.SaveChanges();
                        }
                    }
                }
                catch (Exception ex)
                {
                    _log.Error("DocumentDatabaseCaching:RemoveDocumentDataInDays() Failed to remove cached document's data. Error:" + ex.Message, ex);
                }
            }

        }

        /// <summary>
        /// Gets document information stored in the database
        /// </summary>
        /// <param name="docId">Guid (string) representing the document</param>
        /// <param name="docRevision">Document revision</param>
        /// <returns>Return of DocumentInfoModel class</returns>
        public DocumentInfoModel GetDocumentInfo(string docId, int docRevision)
        {
            // Returns a new model even when no row matches or the query fails, so callers get
            // default values rather than null. SingleOrDefault throws when more than one row
            // matches, and that case also ends with the default model. Nullable columns are copied
            // only when they hold a value and otherwise leave the model's defaults.
            DocumentInfoModel results = new DocumentInfoModel();

            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    var query = ctx.Documents.SingleOrDefault(d => d.ID == docId && d.Revision == docRevision);
                    if (query != null)
                    {
                        results.fileExtension = query.FileExtention;
                        results.mimeType = query.MimeType;
                        if (query.PageCount != null) { results.pageCount = (int)query.PageCount; }
                        if (query.LoadedPageCount != null) { results.loadedPageCount = (int)query.LoadedPageCount; }
                        // The rendering status read here drives other methods.
                        // GetDocumentInfoWithPassword starts processing when it is 1, and the page
                        // responses report rendering as complete only when it is 4.
                        if (query.ProcessingsStatus != null) { results.renderingStatus = int.Parse(query.ProcessingsStatus.ToString()); }
                        if (query.RenderDpi != null) { results.renderingDPI = int.Parse(query.RenderDpi.ToString()); }
                        if (query.PrintDpi != null) { results.printingDPI = int.Parse(query.PrintDpi.ToString()); }
                        if (query.ContainsAnnots != null) { results.containsAnnots = Convert.ToBoolean(query.ContainsAnnots); }
                        if (query.AllowCommenting != null) { results.allowCommenting = Convert.ToBoolean(query.AllowCommenting); }
                        if (query.AllowFormFilling != null) { results.allowFormFilling = Convert.ToBoolean(query.AllowFormFilling); }
                        if (query.ContainsForm != null) { results.containsForm = Convert.ToBoolean(query.ContainsForm); }
                        if (query.ContainsBookmarks != null) { results.containsBookmarks = Convert.ToBoolean(query.ContainsBookmarks); }
                        results.errorMessage = query.ErrorMessage;
                        if (query.operationStatusCode != null) { results.errorCode = (int)query.operationStatusCode; }
                        results.isEncrypted = query.IsEncrypted;
                        results.SecurityMethod = query.SecurityMethod;
                        results.requiredOpenPassword = query.IsOpenPassowordRequired;
                        results.hasOpenPassword = query.HasOpenPassword;
                        results.hasPermissionPassword = query.HasPermissionPassword;
                        results.ownerPassword = query.OwnerPassword;
                        results.encryptionLevel = query.EncryptionLevel;
                        results.userPassword = query.UserPassword;
                        results.userAllowModifyDoc = query.UserAllowModifyDoc;
                        results.fileName = query.FileName;
                        results.title = query.Title;
                        results.subject = query.Subject;
                        results.author = query.Author;
                        results.keywords = query.Keywords;
                        results.fileSize = query.FileSize;
                        // Dates are handed out as strings in the server's current culture format.
                        // SaveDocumentInfo parses them back with Convert.ToDateTime, which also
                        // uses the current culture, so both sides must run under the same culture.
                        results.createdDate = query.CreationTime.ToString();
                        results.modifiedDate = query.ModifiedTime != null ? query.ModifiedTime.ToString() : null;
                        // Every read counts as an access: LastAccessTime is refreshed and saved
                        // here. RemoveDocumentDataInDays compares it with its cutoff, so each call
                        // through this method pushes the document's removal further out.
                        query.LastAccessTime = DateTime.Now;
                        ctx.SaveChanges();

                        _log.Info("DocumentDatabaseCaching:GetDocumentInfo Get document info docId:" + docId + " revision:" + docRevision);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:GetDocumentInfo Error Get document info docId:" + docId + " revision:" + docRevision + " Message:" + ex.Message, ex);
            }

            return results;
        }

        /// <summary>
        /// Checks if page rendering is available in database
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <returns> true, if page is present in the database,false, if page is not present in the database</returns>
        public bool PageExists(string docId, int docRevision, int pageNumber)
        {
            // A row counts only when its ViewImage is set, because SavePagePrintImage can create a
            // page row that holds just a print image. GetPageImage calls this check before it
            // reads any image bytes. A failed query is logged and reported as false.
            bool results = false;
            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    int pageCount = ctx.PagesList.Where(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber && c.ViewImage != null).Count();
                    if (pageCount > 0)
                    {
                        results = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching: Error checking page in DB docId:" + docId + " revision:" + docRevision.ToString() + " pageNumber:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }
            return results;
        }

        /// <summary>
        /// Checks if page printing is available in database
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <returns> true, if page is present in the database,false, if page is not present in the database</returns>
        public bool PagePrintImageExists(string docId, int docRevision, int pageNumber)
        {
            // Mirrors PageExists for the PrintImage column. A row inserted by SavePageViewImage
            // has no print image yet and reports false here.
            bool results = false;
            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    int pageCount = ctx.PagesList.Where(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber && c.PrintImage != null).Count();
                    if (pageCount > 0)
                    {
                        results = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching: Error checking page in DB docId:" + docId + " revision:" + docRevision.ToString() + " pageNumber:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }
            return results;
        }

        /// <summary>
        /// Gets page image, thumbnail and size from the database
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">Revision of document</param>
        /// <param name="docPassword">Document password, if required</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <returns>PageImageAndInfoResponse containing image, thumb image, width, height etc.</returns>
        public PageImageAndInfoResponse GetPageImageAndInfo(string docId, int docRevision, string docPassword, int pageNumber, bool blnNeedTextInfo, bool blnNeedFormFieldInfo)
        {
            // Builds the response for one page: the view image and thumbnail as base64 PNG, the
            // stored page size, and progress taken from the document row. When no view image
            // exists, width and height are -1 and the thumbnail is not looked up, which tells the
            // client the page is not ready.
            Bitmap pageImage = GetPageImage(docId, docRevision, pageNumber);
            PageImageAndInfoResponse pageImageAndInfoResponse = new PageImageAndInfoResponse();
            if (pageImage != null)
            {
                // The size comes from the page row's stored width and height, not from the bitmap.
                // It therefore stays in whatever units SavePageViewImage received.
                SizeF pageDimension = GetPageDimensionFromDB(docId, docRevision, pageNumber);
                pageImageAndInfoResponse.height = pageDimension.Height;
                pageImageAndInfoResponse.width = pageDimension.Width;
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                {
                    // Re-encoded as PNG whatever byte format was stored. The bitmap is disposed
                    // right afterwards because it holds a GDI+ resource.
                    pageImage.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    pageImageAndInfoResponse.image = Convert.ToBase64String(stream.ToArray());
                }
                pageImage.Dispose();

                Bitmap thumbImage = GetPageThumbnail(docId, docRevision, pageNumber);
                if (thumbImage != null)
                {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                    {
                        thumbImage.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        pageImageAndInfoResponse.thumbnailImage = Convert.ToBase64String(stream.ToArray());
                    }
                    thumbImage.Dispose();
                }

                _log.Info("DocumentDatabaseCaching:GetPageImageAndInfo got page image and info for docId:" + docId + " pageNumber:" + pageNumber);
            }
            else
            {
                pageImageAndInfoResponse.height = -1;
                pageImageAndInfoResponse.width = -1;
                pageImageAndInfoResponse.image = null;
            }
            pageImageAndInfoResponse.pageNumber = pageNumber;
            // GetDocumentInfo also refreshes the document's LastAccessTime, so each page request
            // moves its cleanup cutoff forward. renderingComplete is true only for status 4.
            DocumentInfoModel mDocumentInfoModel = GetDocumentInfo(docId, docRevision);
            if (mDocumentInfoModel != null)
            {
                pageImageAndInfoResponse.renderingComplete = (mDocumentInfoModel.renderingStatus == 4);
                pageImageAndInfoResponse.loadedPageCount = mDocumentInfoModel.loadedPageCount;
            }
            return pageImageAndInfoResponse;
        }

        /// <summary>
        /// Gets the annotations of a page
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <returns>return the value of Annotation</returns>
        public string GetPageAnnotations(string docId, int docRevision, string docPassword, int pageNumber)
        {
            // SingleOrDefault yields null when the page row does not exist, so null is returned
            // for a missing page. The initial empty string survives only when the query throws,
            // and more than one matching row also throws.
            string results = string.Empty;
            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    results = ctx.PagesList.Where(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber).Select(a => a.Annotations).SingleOrDefault();
                }
                _log.Info("DocumentDatabaseCaching:GetPageAnnotations get page annotations docId:" + docId + " pageNumber:" + pageNumber.ToString());
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:GetPageAnnotations Error during get page annotations docId:" + docId + " pageNumber:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }
            return results;
        }

        /// <summary>
        /// Gets the form fields of a page
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <returns>return the value of form field</returns>
        public string GetPageFormFields(string docId, int docRevision, string docPassword, int pageNumber)
        {
            // Same rules as GetPageAnnotations: a missing page row gives null, and a failed query
            // or duplicate rows give an empty string.
            string results = string.Empty;
            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    results = ctx.PagesList.Where(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber).Select(a => a.FormFields).SingleOrDefault();
                }
                _log.Info("DocumentDatabaseCaching:GetPageFormFields Get form fields docId:" + docId + " pageNumber:" + pageNumber.ToString());
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:GetPageFormFields Error During get form fields docId:" + docId + " pageNumber:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }

            return results;
        }

        /// <summary>
        /// Get Page dimension from database from the page id.
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">Revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <returns>dimension of page</returns>
        private System.Drawing.SizeF GetPageDimensionFromDB(string docId, int docRevision, int pageNumber)
        {

            // Starts as an empty SizeF of 0 × 0, which is returned when the page row is missing or
            // the query fails. FirstOrDefault, unlike the SingleOrDefault used by the other page
            // readers, takes the first row if duplicates exist.
            var results = new System.Drawing.SizeF();
            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {

                    var pageDIMension = ctx.PagesList.Where(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber).Select(a => new { Width = a.PageWidth, Height = a.PageHeight }).FirstOrDefault();
                    if (pageDIMension != null)
                    {
                        results.Height = (float)pageDIMension.Height;
                        results.Width = (float)pageDIMension.Width;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:GetPageDimensionFromDB Error during  Get page dimension from docno:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }

            return results;
        }

        /// <summary>
        /// Get page image from database for print
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <returns>print image of page</returns>
        public MemoryStream GetPagePrintImage(string docId, int docRevision, string docPassword, int pageNumber)
        {
            // Wraps the stored PrintImage bytes in a MemoryStream without decoding them. The
            // result is null for a missing row, a null column or a failed query, and the caller
            // owns the returned stream.
            MemoryStream results = null;
            byte[] pPrintImage = null;
            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    pPrintImage = ctx.PagesList.Where(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber).Select(a => a.PrintImage).SingleOrDefault();
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:GetPagePrintImage Error getting print page image for docId:" + docId + " revision:" + docRevision.ToString() + " pageNumber:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }
            if (pPrintImage != null)
            {
                results = new MemoryStream(pPrintImage);
            }
            _log.Info("DocumentDatabaseCaching:GetPagePrintImage get page image for docId:" + docId + " revision:" + docRevision.ToString() + " pageNumber:" + pageNumber.ToString());
            return results;
        }

        /// <summary>
        /// get text info
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <returns>text of page in PageTextResponse class</returns>
        public PageTextResponse GetPageText(string docId, int docRevision, string docPassword, int pageNumber)
        {
            // A missing row, a null column, a failed query or an empty string all give a null
            // result, so callers must handle null. Any other value is the JSON written by
            // SavePageText and is deserialized back into a PageTextResponse.
            PageTextResponse results = null;
            string strResult = string.Empty;
            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    strResult = ctx.PagesList.Where(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber).Select(a => a.Text).SingleOrDefault();
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:GetPageText Error getting text info of docId:" + docId + " revision:" + docRevision.ToString() + " pageNumber:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }
            if (strResult != string.Empty)
            {
                if (strResult != null)
                {
                    results = new PageTextResponse();
                    results = JsonConvert.DeserializeObject<PageTextResponse>(strResult, new JsonSerializerSettings());
                }
            }
            _log.Info("DocumentDatabaseCaching:GetPageText get text info for docId:" + docId + " revision:" + docRevision.ToString() + " pageNumber:" + pageNumber.ToString());
            return results;
        }

        /// <summary>
        /// Gets the thumbnail image and size of a page from the database
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <returns>thumbnail and size of page in PageImageAndInfoResponse class</returns>
        public PageImageAndInfoResponse GetPageThumbnailAndInfo(string docId, int docRevision, string docPassword, int pageNumber)
        {
            // Height and width start at -1 and are overwritten only from non-null columns. They
            // are reported only when a thumbnail could be decoded, so a page without a thumbnail
            // answers -1 × -1 even if its size is stored.
            Bitmap thumbImage = null;
            float height = -1f;
            float width = -1f;
            try
            {
                // The projection is an anonymous type created inside the using block. Declaring
                // pageData as dynamic lets it be used after the block, with member access and the
                // null checks resolved at run time.
                dynamic pageData;
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    pageData = ctx.PagesList.Where(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber).Select(a => new { ThumbnailImage = a.ThumbImage, Width = a.PageWidth, Height = a.PageHeight }).SingleOrDefault();
                }
                if (pageData != null)
                {
                    if (pageData.ThumbnailImage != null)
                    {
                        // The Bitmap keeps reading from its MemoryStream, so the stream stays open
                        // until the bitmap is disposed further down.
                        thumbImage = new Bitmap(new MemoryStream(pageData.ThumbnailImage));
                    }
                    if (pageData.Height != null)
                    {
                        height = (float)pageData.Height;
                    }
                    if (pageData.Width != null)
                    {
                        width = (float)pageData.Width;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:GetPageThumbnailAndInfo Error getting thumb image Message:" + ex.Message, ex);
            }

            PageImageAndInfoResponse pageImageAndInfoResponse = new PageImageAndInfoResponse();
            pageImageAndInfoResponse.pageNumber = pageNumber;
            if (thumbImage != null)
            {
                pageImageAndInfoResponse.height = height;
                pageImageAndInfoResponse.width = width;
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                {
                    thumbImage.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    pageImageAndInfoResponse.thumbnailImage = Convert.ToBase64String(stream.ToArray());
                }
                thumbImage.Dispose();
                _log.Info("DocumentDatabaseCaching:GetPageThumbnailAndInfo got thumb image of docId:" + docId + " revision:" + docRevision.ToString() + " pageNumber:" + pageNumber.ToString());
            }
            else
            {
                pageImageAndInfoResponse.height = -1;
                pageImageAndInfoResponse.width = -1;
                pageImageAndInfoResponse.image = null;
            }
            // As in GetPageImageAndInfo, progress comes from the document row, and this call also
            // refreshes its last access time.
            DocumentInfoModel mDocumentInfoModel = GetDocumentInfo(docId, docRevision);
            if (mDocumentInfoModel != null)
            {
                pageImageAndInfoResponse.renderingComplete = (mDocumentInfoModel.renderingStatus == 4);
                pageImageAndInfoResponse.loadedPageCount = mDocumentInfoModel.loadedPageCount;
            }
            return pageImageAndInfoResponse;
        }

        // <summary>
        // Saves the bookmarks of the document in JSON string
        // </summary>
        // <param name="docId">Document ID</param>
        // <param name="docRevision">Document revision</param>
        // <param name="bookmarks">Bookmarks of the document</param>
        public void SaveBookmarks(string docId, int docRevision, List<Bookmark> bookmarks)
        {
            // The list is serialized before the database is opened, so a serialization error
            // reaches the caller while database errors are only logged. A null list serializes as
            // the JSON literal null. If no document row matches, the assignment to ob fails inside
            // the try and nothing is saved.
            StringBuilder stringBuilder = new StringBuilder();
            using (StringWriter stringWriter = new StringWriter(stringBuilder))
            {
                using (JsonWriter jsonWriter = new JsonTextWriter(stringWriter))
                {
                    // serialize object to json string
                    JsonSerializer ser = JsonSerializer.Create(new JsonSerializerSettings());
                    ser.Serialize(jsonWriter, bookmarks);
                }
            }
            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    Document ob = ctx.Documents.SingleOrDefault(d => d.ID == docId && d.Revision == docRevision);
                    ob.Bookmarks = stringBuilder.ToString();
                    ctx.SaveChanges();
                    _log.Info("DocumentDatabaseCaching:SaveBookmarks Update Bookmark in docId:" + docId + " DocumentRevision:" + docRevision.ToString());
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:SaveBookmarks Error during update Bookmark in docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " Message:" + ex.Message, ex);
            }
        }

        // <summary>
        // Updates the document information in the database
        // </summary>
        // <param name="docId">Guid (string) representing the document</param>
        // <param name="docRevision">Document revision</param>
        // <param name="docInfoModel">DocumentInfoModel class which has updated document information</param>
        public void SaveDocumentInfo(string docId, int docRevision, DocumentInfoModel docInfoModel)
        {
            try
            {
                // Copies the model onto an existing document row. A missing row is skipped, but
                // the info message is still logged. Several columns follow merge rules instead of
                // plain overwrite, as the following lines show.
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    Document ob = ctx.Documents.SingleOrDefault(d => d.ID == docId && d.Revision == docRevision);
                    if (ob != null)
                    {
                        ob.FileName = docInfoModel.fileName;
                        ob.FileSize = docInfoModel.fileSize;
                        ob.Title = docInfoModel.title;
                        ob.Subject = docInfoModel.subject;
                        ob.Keywords = docInfoModel.keywords;
                        ob.FileExtention = docInfoModel.fileExtension;
                        ob.Creator = docInfoModel.creator;
                        ob.Producer = docInfoModel.producer;
                        // Empty date strings keep the stored dates. Other values are parsed in the
                        // current culture, and a parse error aborts the whole update through the
                        // catch.
                        if (!string.IsNullOrEmpty(docInfoModel.modifiedDate)) { ob.ModifiedTime = Convert.ToDateTime(docInfoModel.modifiedDate); }
                        if (!string.IsNullOrEmpty(docInfoModel.createdDate)) { ob.CreationTime = Convert.ToDateTime(docInfoModel.createdDate); }
                        // Status 1 is never written by this method, so a row cannot be set back to
                        // 1 here. Any other status overwrites the stored one.
                        if (docInfoModel.renderingStatus != 1) { ob.ProcessingsStatus = docInfoModel.renderingStatus; }
                        if (docInfoModel.fileExtension != "") { ob.FileExtention = docInfoModel.fileExtension; }
                        ob.ContainsForm = docInfoModel.containsForm;
                        ob.ContainsAnnots = docInfoModel.containsAnnots;
                        ob.AllowCommenting = docInfoModel.allowCommenting;
                        ob.AllowFormFilling = docInfoModel.allowFormFilling;
                        ob.MimeType = docInfoModel.mimeType;
                        // Encryption can only be switched on here. A model with isEncrypted false
                        // leaves a stored true in place.
                        if (docInfoModel.isEncrypted) { ob.IsEncrypted = docInfoModel.isEncrypted; }
                        ob.SecurityMethod = docInfoModel.SecurityMethod;
                        ob.HasOpenPassword = docInfoModel.hasOpenPassword;
                        ob.HasPermissionPassword = docInfoModel.hasPermissionPassword;
                        ob.EncryptionLevel = docInfoModel.encryptionLevel;
                        // PageCount only grows. Stored 10 and model 7 stays 10; stored 10 and
                        // model 12 becomes 12; a null stored value takes the model's value.
                        if (ob.PageCount != null)
                        {
                            if (docInfoModel.pageCount > ob.PageCount)
                            {
                                ob.PageCount = docInfoModel.pageCount;
                            }
                        }
                        else
                        {
                            ob.PageCount = docInfoModel.pageCount;
                        }

                        ob.RenderDpi = (int)docInfoModel.renderingDPI;
                        ob.PrintDpi = (int)docInfoModel.printingDPI;
                        ob.ContainsBookmarks = docInfoModel.containsBookmarks;
                        // UserAllowModifyDoc can only be lowered. Once false is stored, no later
                        // call through this method sets it back to true.
                        if (ob.UserAllowModifyDoc) { ob.UserAllowModifyDoc = docInfoModel.userAllowModifyDoc; }
                        // An error code of 0 keeps the stored code. An empty message keeps the
                        // stored message, while any other message, null included, replaces it.
                        if (docInfoModel.errorCode != 0) { ob.operationStatusCode = docInfoModel.errorCode; }
                        if (docInfoModel.errorMessage != "") { ob.ErrorMessage = docInfoModel.errorMessage; }
                        // Passwords are written only while the stored value is null or empty, so
                        // the first password recorded for a document stays.
                        if (String.IsNullOrEmpty(ob.OwnerPassword)) { ob.OwnerPassword = docInfoModel.ownerPassword; }
                        if (String.IsNullOrEmpty(ob.UserPassword)) { ob.UserPassword = docInfoModel.userPassword; }

                        ctx.SaveChanges();
                    }
                    _log.Info("DocumentDatabaseCaching:SaveDocumentInfo Updated document info in DB from  docId:" + docId + " DocumentRevision:" + docRevision.ToString());
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:SaveDocumentInfo Error during updating document info in DB  docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " Message:" + ex.Message, ex);
            }
        }

        // <summary>
        // Updates the page counts and the rendering status of the document in the database
        // </summary>
        // <param name="docId">Guid (string) representing the document</param>
        // <param name="docRevision">Document revision</param>
        // <param name="totalPage">Number of pages processed</param>
        // <param name="updateProcessStatus">Set the document to rendered</param>
        public void UpdatePageCounts(string docId, int docRevision, int totalPage, bool updateProcessStatus)
        {
            try
            {
                // Both page counts only grow, and the status can move to 4 only when
                // updateProcessStatus is set. Example: stored PageCount 10, LoadedPageCount null
                // and totalPage 7 leave PageCount at 10 and set LoadedPageCount to 7. A missing
                // document row throws at ob and is logged.
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    Document ob = ctx.Documents.SingleOrDefault(d => d.ID == docId && d.Revision == docRevision);
                    // The only status change possible here is the move to 4. This method never
                    // lowers the status or sets any other value.
                    if (ob.ProcessingsStatus != 4)
                    {
                        if (updateProcessStatus)
                        {
                            ob.ProcessingsStatus = 4;
                        }
                    }
                    if (ob.PageCount != null)
                    {
                        if (totalPage > ob.PageCount)
                        {
                            ob.PageCount = totalPage;
                        }
                    }
                    else
                    {
                        ob.PageCount = totalPage;
                    }

                    if (ob.LoadedPageCount != null)
                    {
                        if (totalPage > ob.LoadedPageCount)
                        {
                            ob.LoadedPageCount = totalPage;
                        }
                    }
                    else
                    {
                        ob.LoadedPageCount = totalPage;
                    }

                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:UpdatePageCounts failed DocumentId:" + docId + " DocumentRevision:" + docRevision.ToString() + " Message:" + ex.Message, ex);
            }
        }

        // <summary>
        // Saves the annotations of a page
        // </summary>
        // <param name="docId">Document ID</param>
        // <param name="docRevision">Document revision</param>
        // <param name="pageNumber">Page number</param>
        // <param name="annotations">Value of annotations stored in JSON string</param>
        public void SavePageAnnotations(string docId, int docRevision, int pageNumber, string annotations)
        {
            try
            {
                // Updates the Annotations column of an existing page row only. Unlike
                // SavePageViewImage, it never creates the row, so a page without a row cannot
                // store annotations, and the error is just logged.
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    Pages ob = ctx.PagesList.SingleOrDefault(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber);
                    ob.Annotations = annotations;
                    ctx.SaveChanges();

                    _log.Info("DocumentDatabaseCaching:SavePageAnnotations Updated Annot value in docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString());
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:SavePageAnnotations error during Update Annot value in docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }
        }

        // <summary>
        // Saves the form fields of a page
        // </summary>
        // <param name="docId">Document ID</param>
        // <param name="docRevision">Document revision</param>
        // <param name="pageNumber">Page number</param>
        // <param name="formFields">Value of form fields stored in JSON string</param>
        public void SavePageFormFields(string docId, int docRevision, int pageNumber, string formFields)
        {
            try
            {
                // Same rules as SavePageAnnotations: the page row must already exist, and the JSON
                // string is stored exactly as passed.
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    Pages ob = ctx.PagesList.SingleOrDefault(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber);
                    ob.FormFields = formFields;
                    ctx.SaveChanges();

                    _log.Info("DocumentDatabaseCaching:SavePageFormFields Updated Form Fields value in docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString());
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:SavePageFormFields Error during Update Form Field value in docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }
        }

        // <summary>
        // Saves the search text information of a page
        // </summary>
        // <param name="docId">Document ID</param>
        // <param name="docRevision">Document revision</param>
        // <param name="pageNumber">Page number</param>
        // <param name="pageSearchTextInfo">Search text and positions</param>
        public void SavePageText(string docId, int docRevision, int pageNumber, PageTextResponse pageSearchTextInfo)
        {
            // Serialized to JSON before the database is opened. GetPageText reads this JSON back
            // and treats an empty or null column as no text.
            StringBuilder stringBuilder = new StringBuilder();
            using (StringWriter stringWriter = new StringWriter(stringBuilder))
            {
                using (JsonWriter jsonWriter = new JsonTextWriter(stringWriter))
                {
                    // serialize object to json string
                    JsonSerializer ser = JsonSerializer.Create(new JsonSerializerSettings());
                    ser.Serialize(jsonWriter, pageSearchTextInfo);
                }
            }

            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    // Requires an existing page row. Without one, the assignment fails and the
                    // error is logged.
                    Pages ob = ctx.PagesList.SingleOrDefault(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber);
                    ob.Text = stringBuilder.ToString();
                    ctx.SaveChanges();
                    _log.Info("DocumentDatabaseCaching:SavePageText Updated text in DB for docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString());
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:SavePageText Error during updating text in DB for docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves the print image of a page to the database
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <param name="printImage">rendered image of page (printview)</param>
        /// <param name="pageWidth">width of page</param>
        /// <param name="pageHeight">height of page</param>
        public void SavePagePrintImage(string docId, int docRevision, int pageNumber, System.Drawing.Bitmap printImage, float pageWidth, float pageHeight)
        {
            // ImageConverter turns the bitmap into a byte array before any database work. A new
            // page row gets only the print image, while the view image, thumbnail and size stay
            // empty until other savers fill them. PageExists therefore filters on ViewImage.
            var converter = new ImageConverter();
            byte[] printImage_array = (byte[])converter.ConvertTo(printImage, typeof(byte[]));

            using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
            {
                Pages ob = ctx.PagesList.SingleOrDefault(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber);
                if (ob == null)
                {
                    ob = new Pages();
                    ob.DocumentID = docId;
                    ob.DocumentRevision = docRevision;
                    ob.PageNumber = pageNumber;
                    ob.PrintImage = printImage_array;

                    // Insert errors are logged and the method returns. Errors on the update path
                    // below are not caught and reach the caller.
                    try
                    {
                        ctx.PagesList.Add(ob);
                        ctx.SaveChanges();
                        _log.Info("DocumentDatabaseCaching: Inserted page rendering for docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString());
                    }
                    catch (Exception ex)
                    {
                        _log.Error("DocumentDatabaseCaching: error saving page " + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
                    }
                    return;
                }

                ob.PrintImage = printImage_array;
                ctx.SaveChanges();
                _log.Info("DocumentDatabaseCaching: Updated page rendering for docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString());
            }
        }

        /// <summary>
        /// Saves the thumbnail image of an existing page to the database
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <param name="thumbImage">Thumbnail rendered image of page</param>
        /// <param name="pageWidth">width of page</param>
        /// <param name="pageHeight">height of page</param>
        public void SavePageThumbnail(string docId, int docRevision, int pageNumber, System.Drawing.Bitmap thumbImage, float pageWidth, float pageHeight)
        {
            // Unlike the print and view image savers, this method never inserts. The page row must
            // already exist, or the error is only logged.
            var converter = new ImageConverter();
            byte[] thumbImage_array = (byte[])converter.ConvertTo(thumbImage, typeof(byte[]));

            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    Pages ob = ctx.PagesList.SingleOrDefault(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber);
                    ob.ThumbImage = thumbImage_array;
                    ctx.SaveChanges();
                    _log.Info("DocumentDatabaseCaching:SavePageThumbnail Updated thumb image for docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString());
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching:SavePageThumbnail Error saving thumb image for docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves the view image and size of a page to the database
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <param name="viewImage">rendered image of page (screenview)</param>
        /// <param name="pageWidth">width of page</param>
        /// <param name="pageHeight">height of page</param>
        public void SavePageViewImage(string docId, int docRevision, int pageNumber, System.Drawing.Bitmap viewImage, float pageWidth, float pageHeight)
        {
            // Inserts or updates the page row. A new row gets the size and the view image. An
            // existing row, possibly created by SavePagePrintImage, has its size and view image
            // replaced while its other columns stay. GetPageDimensionFromDB and the page responses
            // read the size stored here.
            var converter = new ImageConverter();
            byte[] viewImage_array = (byte[])converter.ConvertTo(viewImage, typeof(byte[]));

            using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
            {
                Pages ob = ctx.PagesList.SingleOrDefault(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber);
                if (ob == null)
                {
                    ob = new Pages();
                    ob.DocumentID = docId;
                    ob.DocumentRevision = docRevision;
                    ob.PageNumber = pageNumber;
                    ob.PageWidth = pageWidth;
                    ob.PageHeight = pageHeight;
                    ob.ViewImage = viewImage_array;

                    // Insert errors are logged and end the call. The update branch below has no
                    // catch, so its errors reach the caller.
                    try
                    {
                        ctx.PagesList.Add(ob);
                        ctx.SaveChanges();
                        _log.Info("DocumentDatabaseCaching: Inserted page rendering for docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString());
                    }
                    catch (Exception ex)
                    {
                        _log.Error("DocumentDatabaseCaching: error saving page " + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
                    }
                    return;
                }

                ob.PageWidth = pageWidth;
                ob.PageHeight = pageHeight;
                ob.ViewImage = viewImage_array;
                ctx.SaveChanges();
                _log.Info("DocumentDatabaseCaching: Updated page rendering for docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString());
            }
        }

        // <summary>
        // Gets document information, checking the supplied password for encrypted documents
        // </summary>
        // <param name="docId">Guid (string) representing the document</param>
        // <param name="docRevision">Document revision</param>
        // <param name="userPassword">Encrypted document password</param>
        // <returns>Return of DocumentInfoModel class</returns>
        public DocumentInfoModel GetDocumentInfoWithPassword(string docId, int docRevision, string userPassword = "")
        {
            // Checks access before rendering. The supplied password is compared in the form it
            // arrives in with the stored user and owner passwords. Only an unmatched password is
            // decrypted and checked against the document itself. A correct one is then recorded
            // through SetDocumentInfo and SaveDocumentInfo, so the next call matches without
            // opening the file.
            var docInfoModel = GetDocumentInfo(docId, docRevision);
            if (docInfoModel != null)
            {
                // check if document is encrypted
                if (docInfoModel.isEncrypted)
                {
                    // if a password has been provided
                    if (userPassword != "")
                    {
                        // check if userpassword is provided by the caller
                        if (docInfoModel.userPassword != userPassword)
                        {
                            // check if ownerpassword is provided by the caller
                            if (docInfoModel.ownerPassword != userPassword)
                            {
                                // pass the password to DocumentManager to get document information
                                try
                                {
                                    Obretec.Core.DOM.FileInfo gnFileInfo = null;
                                    string password = "";
                                    if (userPassword != "")
                                        password = CryptoHelper.Decrypt(userPassword);

                                    // Reads the stored bytes from the start, so GetFileInfo can
                                    // inspect the encryption with the decrypted password.
                                    Stream downloadedStream = GetDocumentStream(docId, docRevision);
                                    downloadedStream.Position = 0;
                                    gnFileInfo = Obretec.Documents.DocumentManager.GetFileInfo(downloadedStream, password);

                                    // SetDocumentInfo throws InvalidPasswordException when the
                                    // document rejects a non-empty password. Otherwise it records
                                    // the original, undecrypted string as the owner or user
                                    // password, along with the permissions that password grants.
                                    // SaveDocumentInfo then persists them under its merge rules,
                                    // where passwords only fill empty columns.
                                    SetDocumentInfo(docInfoModel, gnFileInfo, userPassword);

                                    SaveDocumentInfo(docId, docRevision, docInfoModel);
                                }
                                catch (Obretec.Documents.InvalidPasswordException)
                                {
                                    // password provided is incorrect
                                    docInfoModel.renderingStatus = 6;
                                    // A wrong password returns at once, with status 6 and error
                                    // code 1040 set only in the returned model. Nothing is saved
                                    // and processing is not started.
                                    docInfoModel.errorCode = 1040;
                                    
                                    return docInfoModel;
                                }
                            }
                        }
                    }
                    // check if document requires open password
                    else if (docInfoModel.requiredOpenPassword)
                    {
                        // No password was supplied but one is needed to open the document. This
                        // gives the same status and error code as a wrong password, again without
                        // saving or starting processing.
                        docInfoModel.renderingStatus = 6;
                        docInfoModel.errorCode = 1040;

                        return docInfoModel;
                    }
                } 
                // if the document information has not been requested yet,
                // set the rendering status to indicate that it has been requested
                // and start processing the document
                if (docInfoModel.renderingStatus == 1)
                {
                    // Status 1 moves to 2 and is saved before processing starts, so a later call
                    // finds 2 and does not start processing again.
                    docInfoModel.renderingStatus = 2;
                    docInfoModel.errorCode = 0;
                    docInfoModel.errorMessage = "";

                    SaveDocumentInfo(docId, docRevision, docInfoModel);

                    // Called after the save, so the row already shows status 2 when processing
                    // begins.
                    DocumentTaskRunner.StartProcessing(docId, docRevision);
                }

                // allow full access to documents which are not encrypted
                // or documents where owner-password is provided
                if ((!docInfoModel.isEncrypted) ||
                   ((docInfoModel.isEncrypted) && (docInfoModel.ownerPassword == userPassword)))
                {
                    // These flags are set only on the returned model and are not saved. Encrypted
                    // documents opened with a user password keep the permissions recorded for that
                    // password.
                    docInfoModel.allowCommenting = true;
                    docInfoModel.allowFormFilling = true;
                    docInfoModel.userAllowModifyDoc = true;
                }
            }

            _log.Info("GetDocumentInfoWithPassword() successfully got document information. docId: " + docId + " revision: " + docRevision);
            return docInfoModel;
        }

        // <summary>
        // Applies the client changes to the document and saves it as a new revision
        // </summary>
        // <param name="docId">Id of the document</param>
        // <param name="docRevision">Document revision</param>
        // <param name="saveAs">Save as file name</param>
        // <param name="poststringdata">Document changes in JSON string</param>
        // <returns>Result of save operation along with the result of updated document changes</returns>
        public SaveDocumentResponse SaveDocument(string docId, int docRevision, string saveAs, string poststringdata)
        {
            // Applies the client's edits to the stored revision and stores the result as a new
            // document through LoadDocumentFromStream. The steps run in this order: pass the
            // requesting user's name to the annotation handler, load the PDF, redact, fill form
            // fields, import annotations, save, optionally re-read the annotations, raise the
            // after-save event, then store and register the new revision.
            var userNameEventArg = new NeedUsernameEventArgs();
            userNameEventArg.SetHttpContext(HttpContext.Current);
            userNameEventArg.SetDocumentId(docId);
            mAnnotsHandler.SetSourceName(ServerEventDispatcher.RequestUsername(userNameEventArg));

            SaveDocumentResponse saveDocResponse = new SaveDocumentResponse();

            Stream stream = GetDocumentStream(docId, docRevision);

            PDF myDoc = new PDF();
            myDoc.LoadDocument(stream, "");

            //Setting measurement to inch as default param has been changed in the new release
            myDoc.MeasurementUnit = PDFMeasurementUnit.Inch;
            // poststringdata must be DocumentChanges JSON. A malformed string throws here, before
            // anything is stored.
            DocumentChanges clientDocumentChanges = Newtonsoft.Json.JsonConvert.DeserializeObject<DocumentChanges>(poststringdata);

            var redactRegions = clientDocumentChanges.redactRegions;
            if (redactRegions != null)
            {
                foreach (var redactRegion in redactRegions)
                {
                    // Each region is redacted on its own page using the client's x, y, width and
                    // height. These are read in inches because MeasurementUnit was set first. The
                    // pen is gray and the brush white.
                    myDoc.RedactRegion(redactRegion.pagenumber.ToString(), new RectangleF(redactRegion.x, redactRegion.y, redactRegion.width, redactRegion.height), new Pen(Color.Gray), new SolidBrush(Color.White), true, true);
                }
            }

            //Sets the revised values to form fields of the Doc being saved-as.
            List<FieldKeyValuePair> pFormIds = clientDocumentChanges.formfields;

            // The list is passed to the binder as received, null included, on every save.
            mFormsHandler.FillFormFields(myDoc, pFormIds);

            //Sets the revised values to annotations of the Doc being saved-as.
            var annotstrings = clientDocumentChanges.annotations;
            if (annotstrings != null && annotstrings.Count > 0)
            {
                // IsDirty is set only when annotations were sent. Redactions or form changes alone
                // leave it false, so no annotations are returned for them.
                saveDocResponse.IsDirty = true;
                mAnnotsHandler.ImportAnnotations(myDoc, annotstrings);
            }

            MemoryStream saveStream = new MemoryStream();
            // The edited document is written to memory. This stream is both the payload of the
            // after-save event and the source of the new revision.
            myDoc.Save(saveStream);

            //If Annotation Properties are Changed, that is "IsDirty" property is set to TRUE, 
            // the latest annotations of all the pages are returned

            if (saveDocResponse.IsDirty)
            {
                // Reloading the saved output lets the handler read the annotations as they were
                // stored. One entry is added per page from 1 to the page count, for example three
                // entries for a three-page document.
                saveStream.Position = 0;
                myDoc = new PDF();
                myDoc.LoadDocument(saveStream, "");
                myDoc.MeasurementUnit = PDFMeasurementUnit.Inch;
                int pageCount = myDoc.GetPageCount();
                for (int pageNum = 1; pageNum <= pageCount; pageNum++)
                {
                    saveDocResponse.ServerDocumentChanges.updatedAnnots.Add(mAnnotsHandler.ReadAnnotations(myDoc, pageNum));
                }
            }

            // The after-save event receives a copy of the saved bytes, the current HTTP context
            // and the ID of the document that was edited.
            AfterDocumentSaveEventArgs afterDocumentSaveEventArgs = new AfterDocumentSaveEventArgs();
            afterDocumentSaveEventArgs.SetHttpContext(HttpContext.Current);
            afterDocumentSaveEventArgs.CopyDocStream(saveStream);
            afterDocumentSaveEventArgs.SetDocumentId(docId);
            
            ServerEventDispatcher.DispatchAfterDocumentSave(afterDocumentSaveEventArgs);

            // Rewound because the save, the reload and the copy for the event can leave the
            // position anywhere. The new revision must be read from the first byte.
            saveStream.Position = 0;
            string newrevision = LoadDocumentFromStream(saveStream, "", docId, docRevision);

            // The returned key is split on '/'. For example, "abc/Revision: 3" splits into "abc"
            // and "Revision: 3", and removing the prefix and trimming leaves 3. A key without '/'
            // makes outputString[1] throw.
            string[] outputString = newrevision.Split('/');
            string newDocId = outputString[0];
            // docRevision is reused for the new revision number. The following
            // GetDocumentInfoWithPassword call passes it with an empty password, so the new
            // revision goes through the same status check and processing start as any loaded
            // document.
            docRevision = int.Parse((outputString[1]).Replace("Revision:", "").Trim());
            // Update database with file name and other info
            GetDocumentInfoWithPassword(newDocId, docRevision, "");
            _log.Info("SaveDocument() successfully saved document. docId: " + newrevision + " revision: " + docRevision);
            saveDocResponse.documentKey = newrevision;

            return saveDocResponse;
        }

        private void SetDocumentInfo(Document documentInfoModel, Obretec.Core.DOM.FileInfo gnFileInfo, string password)
        {
            // Copies file facts onto the database entity with the same steps as the
            // DocumentInfoModel overload below. The differences: the override name is used when
            // FileName is null, and a missing SecurityMethod becomes "Unknown".
            documentInfoModel.FileExtention = gnFileInfo.Extension;

            documentInfoModel.PageCount = gnFileInfo.PageCount;

            documentInfoModel.MimeType = gnFileInfo.MIMEType;

            var fileName = documentInfoModel.FileName;
            if (fileName == null && OverrideFileName != string.Empty)
            {
                documentInfoModel.FileName = OverrideFileName;
            }
            documentInfoModel.FileSize = gnFileInfo.FileSize;
            documentInfoModel.IsEncrypted = gnFileInfo.IsEncrypted;

            if (documentInfoModel.SecurityMethod == null)
            {
                documentInfoModel.SecurityMethod = "Unknown";
            }

            // Encryption details are read only for encrypted PDFs. Other file types keep only the
            // plain values set above.
            if (gnFileInfo.IsEncrypted && gnFileInfo is Obretec.Documents.PDF.PDFFileInfo)
            {
                var pdfGnFileInfo = (Obretec.Documents.PDF.PDFFileInfo)gnFileInfo;
                documentInfoModel.IsOpenPassowordRequired = pdfGnFileInfo.IsOpenPasswordRequired;

                if (pdfGnFileInfo.EncryptionInfo != null)
                {
                    // Without an open password, the permissions come from the document itself.
                    // With one, they are set further down, and only once a correct user password
                    // has been supplied.
                    if (!documentInfoModel.IsOpenPassowordRequired)
                    {
                        documentInfoModel.AllowFormFilling = pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsFormFillSignAllowed;
                        documentInfoModel.AllowCommenting = pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsCommentingAllowed;
                        documentInfoModel.UserAllowModifyDoc = pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsModifyDocAllowed;
                    }
                    documentInfoModel.SecurityMethod = pdfGnFileInfo.EncryptionInfo.EncryptionMethod.ToString();
                    documentInfoModel.EncryptionLevel =
                         pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.EncryptionLevel.ToString();

                    documentInfoModel.HasOpenPassword =
                        pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.HasOpenPassword;
                    documentInfoModel.HasPermissionPassword =
                        pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.HasPermissionsPassword;
                }

                // A correct password is stored as owner password, user password or both, depending
                // on what it unlocks, and the user case also replaces the permissions. A wrong
                // non-empty password throws InvalidPasswordException, while an empty one leaves
                // the passwords unset.
                if (pdfGnFileInfo.IsSuppliedPasswordCorrect)
                {
                    if (pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsOwner)
                    {
                        documentInfoModel.OwnerPassword = password;
                    }

                    if (pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsUser)
                    {
                        documentInfoModel.UserPassword = password;
                        documentInfoModel.AllowFormFilling =
                            pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsFormFillSignAllowed;
                        documentInfoModel.AllowCommenting =
                            pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsCommentingAllowed;
                        documentInfoModel.UserAllowModifyDoc =
                            pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsModifyDocAllowed;
                    }
                }
                else if (password != "")
                {
                    throw new Obretec.Documents.InvalidPasswordException();
                }
            }
        }

        private void SetDocumentInfo(DocumentInfoModel documentInfoModel, Obretec.Core.DOM.FileInfo gnFileInfo, string password)
        {
            // Same steps as the Document overload, applied to the model used by
            // GetDocumentInfoWithPassword. That caller catches InvalidPasswordException and passes
            // the password in its undecrypted form, so that form is what gets recorded.
            documentInfoModel.fileExtension = gnFileInfo.Extension;

            documentInfoModel.pageCount = gnFileInfo.PageCount;

            documentInfoModel.mimeType = gnFileInfo.MIMEType;

            // The override replaces only the placeholder name "Unknown File Name". A real stored
            // name is kept.
            if (documentInfoModel.fileName == "Unknown File Name" && OverrideFileName != string.Empty)
            {
                documentInfoModel.fileName = OverrideFileName;
            }
            documentInfoModel.fileSize = gnFileInfo.FileSize;
            documentInfoModel.isEncrypted = gnFileInfo.IsEncrypted;

            if (gnFileInfo.IsEncrypted && gnFileInfo is PDFFileInfo)
            {
                var pdfGnFileInfo = (PDFFileInfo)gnFileInfo;
                documentInfoModel.requiredOpenPassword = pdfGnFileInfo.IsOpenPasswordRequired;

                if (pdfGnFileInfo.EncryptionInfo != null)
                {
                    if (!documentInfoModel.requiredOpenPassword)
                    {
                        documentInfoModel.allowFormFilling = pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsFormFillSignAllowed;
                        documentInfoModel.allowCommenting = pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsCommentingAllowed;
                        documentInfoModel.userAllowModifyDoc = pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsModifyDocAllowed;
                    }

                    documentInfoModel.SecurityMethod = pdfGnFileInfo.EncryptionInfo.EncryptionMethod.ToString();
                    documentInfoModel.encryptionLevel =
                         pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.EncryptionLevel.ToString();

                    documentInfoModel.hasOpenPassword =
                        pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.HasOpenPassword;
                    documentInfoModel.hasPermissionPassword =
                        pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.HasPermissionsPassword;
                }

                // Owner and user flags are checked separately, so one password can be recorded in
                // both fields when it unlocks both roles.
                if (pdfGnFileInfo.IsSuppliedPasswordCorrect)
                {
                    if (pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsOwner)
                    {
                        documentInfoModel.ownerPassword = password;
                    }

                    if (pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsUser)
                    {
                        documentInfoModel.userPassword = password;
                        documentInfoModel.allowFormFilling =
                            pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsFormFillSignAllowed;
                        documentInfoModel.allowCommenting =
                            pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsCommentingAllowed;
                        documentInfoModel.userAllowModifyDoc =
                            pdfGnFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsModifyDocAllowed;
                    }
                }
                else if (password != "")
                {
                    throw new Obretec.Documents.InvalidPasswordException();
                }
            }
        }

        // <summary>
        // Returns the number of stored entries of the document plus one
        // </summary>
        private int GetNextDocumentRevision(string docId)
        {
            // Counts every stored row with this ID and adds one. No rows gives 1, and two stored
            // revisions give 3.
            int revision = 1;
            using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
            {
                revision = ctx.Documents.Where(d => d.ID == docId).Count();
                revision++;
            }
            return revision;
        }

        // <summary>
        // Loads the document from a file and stores it in the database
        // </summary>
        // <param name="fileName">Full path to the file</param>
        // <param name="fileId">Document ID</param>
        // <param name="saveAs">Save as file name</param>
        // <param name="revision">Document revision</param>
        // <returns>Document ID and revision</returns>
        public string LoadDocumentFromPath(string fileName, string fileId = "", string saveAs = "", int revision = 0)
        {
            // The override name is set before loading, so the metadata gets the plain file name;
            // for example, a path ending in report.pdf gives report.pdf. The whole file is read
            // into memory, and file errors reach the caller uncaught.
            OverrideFileName = Path.GetFileName(fileName);
            Stream stream = new MemoryStream(File.ReadAllBytes(fileName));
            return LoadDocumentFromStream(stream, fileId, saveAs, revision);
        }

        private int GetInstalledProductInfoID(string inputProductVersion)
        {
            // Maps an assembly version to its InstalledProductInfo row and creates the row the
            // first time a version is seen. LastCleanupTime is set to now on creation, so the
            // first cleanup waits one full interval. On any error the ID falls back to 1, and
            // ViewerPreferences then reads the settings of product 1.
            int productId = 1;
            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    InstalledProductInfo installedProductInfo = ctx.InstalledProductInfoes.Where(s => s.Version == inputProductVersion).FirstOrDefault();

                    if (installedProductInfo == null)
                    {
                        // Create new  
                        InstalledProductInfo product = new InstalledProductInfo();
                        product.Version = inputProductVersion;
                        product.LastCleanupTime = DateTime.Now;
                        ctx.InstalledProductInfoes.Add(product);
                        ctx.SaveChanges();
                        productId = product.ProductID;
                    }
                    else
                    {
                        productId = installedProductInfo.ProductID;
                    }
                }
            }
            catch (Exception e)
            {
                if (_log.IsErrorEnabled)
                {
                    _log.Error("Not able to update Product version to database:" + inputProductVersion + "  Error:  " + e.Message, e);
                }
            }

            return productId;
        }

        // <summary>
        // Loads the document from a base64 string and stores it in the database
        // </summary>
        public string LoadDocumentFromBase64(string base64Data)
        {
            // Invalid base64 throws FormatException before any stream is created. An empty ID, an
            // empty save-as name and revision 0 are passed, so LoadDocumentFromStream decides the
            // identity and numbering.
            byte[] pData = Convert.FromBase64String(base64Data);
            MemoryStream stream = new MemoryStream(pData, 0, pData.Length);
            stream.Position = 0;
            return LoadDocumentFromStream(stream, "", "", 0);
        }

        //  <summary>
        //  Downloads the document from a URL and stores it in the database
        //  </summary>
        //  <param name="strUrl">Full url to the document</param>
        //  <returns>Document ID and revision</returns>
        public string LoadDocumentFromUrl(string strUrl)
        {
            // Download errors are logged, but content then stays null. The MemoryStream
            // constructor below then throws ArgumentNullException, which reaches the caller.
            byte[] content = null;
            try
            {
                using (WebClient wc = new WebClient())
                {
                    content = wc.DownloadData(strUrl);
                    _log.Info("DocumentDatabaseCaching:LoadDocumentFromUrl() successfully downloaded URL document");
                }
            }
            catch (Exception eX)
            {
                _log.Error("DocumentDatabaseCaching:LoadDocumentFromUrl() failed to download URL document: " + eX.Message, eX);
            }

            MemoryStream stream = new MemoryStream(content);
            return LoadDocumentFromStream(stream, "", "", 0);
        }

        // <summary>
        // Loads the document from a path relative to the web application and stores it in the database
        // </summary>
        public string LoadDocumentFromVirtualPath(string relativePath)
        {
            // The application root gets a trailing separator so the prefix test compares whole
            // folder names. Without it, a root ending in site would also accept a path inside
            // site2. For example, a relativePath of ..\other\a.pdf resolves outside the root and
            // throws UnauthorizedAccessException, while docs\a.pdf resolves inside and is loaded.
            string rootPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
            if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                rootPath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(rootPath + relativePath);
            if (!fullPath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The path is outside the web application folder: " + relativePath);
            return LoadDocumentFromPath(fullPath, "", "", 0);
        }

        public static byte[] ComputeSha1Hash(object data)
        {
            // The cast to dynamic picks the ComputeHash overload at run time from the argument's
            // actual type. A byte[] or a Stream works, and any other type throws a binder
            // exception. The SHA-1 result is 20 bytes long.
            SHA1 sha1 = new SHA1CryptoServiceProvider();
            byte[] hash = sha1.ComputeHash((dynamic)data);
            _log.Info("ComputeSha1Hash() computed hash");
            return hash;
        }

        /// <summary>
        /// Gets page image from database
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <returns>Page image in Bitmap</returns>
        public Bitmap GetPageImage(string docId, int docRevision, int pageNumber)
        {
            // Checks PageExists first, so a page without a view image returns null without loading
            // any bytes. The image is then read in a second query.
            Bitmap results = null;
            if (!PageExists(docId, docRevision, pageNumber))
            {
                return results;
            }

            byte[] pPageImage = null;
            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    pPageImage = ctx.PagesList.Where(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber).Select(a => a.ViewImage).SingleOrDefault();
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching: Error getting page image for docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }

            if (pPageImage != null)
            {
                // A zero-length array gives null instead of a Bitmap. The Bitmap keeps using this
                // MemoryStream for its lifetime, so the stream is not disposed here.
                System.IO.Stream stream = new System.IO.MemoryStream(pPageImage);
                if (stream.Length > 0)
                {
                    results = new Bitmap(stream);
                }
                _log.Info("DocumentDatabaseCaching:GetPageImage got page image for docId:" + docId + " revision:" + docRevision.ToString() + " pageNumber:" + pageNumber.ToString());
            }
            return results;
        }

        /// <summary>
        /// Gets thumb image from database
        /// </summary>
        /// <param name="docId">Id of document</param>
        /// <param name="docRevision">revision of document</param>
        /// <param name="pageNumber">Page number starting from 1</param>
        /// <returns>thumbimage of the page in Bitmap</returns>
        public Bitmap GetPageThumbnail(string docId, int docRevision, int pageNumber)
        {
            // Unlike GetPageImage, there is no existence check. A missing row or a null column
            // returns null from the query itself, and an empty byte array also gives null.
            Bitmap result = null;
            byte[] pbThumbImage = null;
            try
            {
                using (var ctx = new DocumentViewerDbContext(ViewerSettings2.DbConnectionString))
                {
                    pbThumbImage = ctx.PagesList.Where(c => c.DocumentID == docId && c.DocumentRevision == docRevision && c.PageNumber == pageNumber).Select(a => a.ThumbImage).SingleOrDefault();
                }
            }
            catch (Exception ex)
            {
                _log.Error("DocumentDatabaseCaching: Error getting page image for docId:" + docId + " DocumentRevision:" + docRevision.ToString() + " pageno:" + pageNumber.ToString() + " Message:" + ex.Message, ex);
            }

            if (pbThumbImage != null)
            {
                System.IO.Stream stream = new System.IO.MemoryStream(pbThumbImage);
                if (stream.Length > 0)
                {
                    result = new System.Drawing.Bitmap(stream);
                }
                _log.Info("DocumentDatabaseCaching:GetPageThumbnail Got thumb image of docId:" + docId + " revision:" + docRevision.ToString() + " pageNumber:" + pageNumber.ToString());
            }
            return result;
        }
    }
}
