/*
 * Keeps each viewed document as files on disk and answers the viewer's requests from them. A
 * document arrives as a stream, local path, virtual path, Base64 text or URL; it is copied into a
 * folder named by a new GUID or by a given identifier, and its properties and permissions are
 * stored as JSON beside it. Later calls find these files again through DocumentPathHelper using
 * the identifier and page number, store page view images, print images, thumbnails, text, form
 * fields and annotations, and return them as Base64 PNG, strings or JSON. The JSON info file is
 * the state shared between requests: UpdateDocumentInfo merges into it, UpdatePageState records
 * rendering progress, and every read or write of it goes through one static named mutex.
 * SaveDocument applies the client's redactions, form values and annotations to the stored PDF,
 * then reloads the result through LoadDocumentFromStream under the same identifier.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Reflection;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Rectangle = System.Drawing.Rectangle;
using Obretec.Documents;
using Obretec.Controls.ASP;
using Obretec.Core;
using Newtonsoft.Json;
using Obretec.Documents.PDF;
using Obretec.Converter;
using log4net;
using System.Net;
using System.Threading;
using System.Text;

internal class DocumentCache2 : IDocumentViewerService
{
    #region Declarations
    /// <summary>
    /// Static and named, so a single lock is shared by every instance of this class and, being an
    /// operating system mutex, by other processes that open the same name. readFileContent and
    /// writeToFile each hold it for one read or one write of a JSON file.
    /// </summary>
    static Mutex jsonOperationMutex = new Mutex(false, "operationMutex");

    private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Used only by SaveDocument: it receives the requesting user's name as the source for imported
    /// annotations, and afterwards reads the annotations back from each page.
    /// </summary>
    private AnnotSynchronizer _viewerAPIAnnots = null;

    /// <summary>
    /// Used by SaveDocument to write the client's form field values into the loaded PDF.
    /// </summary>
    private PdfFormFieldBinder _viewerAPIForms = null;

    /// <summary>
    /// Backing field of FileName and of the interface's ViewerSessionId; LoadDocumentFromPath sets
    /// it, and ProcessFileInfo may copy it into the stored info as the document's file name.
    /// </summary>
    private string _documentPDFFileName;

    /// <summary>
    /// Decrypted password handed to DocumentManager.GetFileInfo in LoadDocumentFromStream. It is
    /// replaced only when a non-empty password is passed, so a call without one uses the value left
    /// by an earlier call on this instance.
    /// </summary>
    private string _documentPassword = string.Empty;

    #endregion

    #region Constructor

    public DocumentCache2()
    {
        // Both helpers are created once per instance and reused by every SaveDocument call on it.
        _viewerAPIAnnots = new AnnotSynchronizer();
        _viewerAPIForms = new PdfFormFieldBinder();
    }

    #endregion

    #region Functions

    public static string Name()
    {
        return "apiHandlers";
    }

    #region  Properties

    public string FileName
    {
        get { return _documentPDFFileName; }
        set { _documentPDFFileName = value; }
    }

    /// <summary>
    /// Gets Document viewer preferences need to setup before viewing document. 
    /// </summary>
    public DocumentViewerPreferences ViewerPreferences
    {
        get
        {
            // The preferences file sits at the document root path with the settings extension
            // appended, not inside any document folder.
            string documentRootPath = AppConfigurationSettings.DocumentRootDir + ViewerConstants.ViewerSettingsExtension;
            // The file is read on every access; nothing is cached. When it is missing, empty or
            // unreadable, readFileContent returns an empty string and deserialization yields null.
            DocumentViewerPreferences viewerPrefs = JsonConvert.DeserializeObject<DocumentViewerPreferences>(readFileContent(documentRootPath));
            if (viewerPrefs == null)
            {
                // Defaults come from the server start event and are written back, so later reads
                // find them in the file instead of raising the event again.
                viewerPrefs = ServerEventDispatcher.RaiseServerStart();
                writeToFile(documentRootPath, viewerPrefs);
            }

            return viewerPrefs;
        }
    }

    #endregion

    #region IDocumentViewerService Members

    // Members that this class holds under other names.
    DocumentViewerPreferences IDocumentViewerService.ViewerPreferences { get { return ViewerPreferences; } }
    /// <summary>
    /// Setting the session id overwrites FileName, which ProcessFileInfo may then store as the
    /// document's file name.
    /// </summary>
    string IDocumentViewerService.ViewerSessionId { get { return FileName; } set { FileName = value; } }
    /// <summary>
    /// A Base64 load always gets a new identifier and no password.
    /// </summary>
    string IDocumentViewerService.LoadDocumentFromBase64(string base64Data) { return initializeAppusingBase64String(base64Data); }
    string IDocumentViewerService.GetPageAnnotations(string docID, int pageNo, string userPassword, int selectionPageNo) { return GetPageAnnots(docID, pageNo, userPassword, selectionPageNo); }
    void IDocumentViewerService.SavePageViewImage(string docID, int pageNo, int selectionPageNo, Bitmap image, float width, float height) { processAndWriteDocumentPageImage(docID, pageNo, selectionPageNo, image, width, height); }
    void IDocumentViewerService.SavePageThumbnail(string docID, int pageNo, int selectionPageNo, Bitmap image, float width, float height) { processAndWriteThumbImage(docID, pageNo, selectionPageNo, image, width, height); }


    /// <summary>
    /// Saves the document stream at the specific path and save document info.
    /// </summary>
    /// <param name="docStream">Stream of the document to be processed.</param>
    /// <param name="password">Encrypted password of the document, empty if none is supplied.</param>
    /// <param name="tempFolderName">Identifier of the document on the server, empty to generate a new one.</param>
    /// <param name="pageNo">The Page number of the document</param>
    /// <returns> The hex string to be used to identify the document on the server.</returns>
    public string LoadDocumentFromStream(Stream docStream, string password = "", string tempFolderName = "", int pageNo = 1)
    {
        // An empty folder name means a new document, whose identifier becomes a fresh GUID string;
        // the loop body clears its own flag, so it runs at most once. A non-empty name, as
        // SaveDocument passes, keeps that identifier, so the returned key starts with the same
        // value.
        bool generateNewHex = tempFolderName == "";
        while (generateNewHex)
        {
            //Generate the hex string to be used
            Guid newFolderId = System.Guid.NewGuid();
            tempFolderName = newFolderId.ToString();
            generateNewHex = false;
        }

        // Page 0 is treated as page 1; other values pass through unchanged.
        if (pageNo == 0)
        {
            pageNo = 1;
        }

        string filePath = DocumentPathHelper.CreateDocumentFolder(tempFolderName, pageNo);

        using (Stream fileToSave = File.Create(filePath + StringTable.amh(19561)))
        {
            // The stream is rewound before each copy, so the caller's position is ignored and each
            // file receives the document from its first byte.
            docStream.Position = 0;
            DocumentPathHelper.CopyStream(docStream, fileToSave);
        }

        using (Stream fileToSave = File.Create(filePath + StringTable.amh(19580)))
        {
            docStream.Position = 0;
            DocumentPathHelper.CopyStream(docStream, fileToSave);
        }
        // Keeps the part of the folder path from the first "__" onward. The path must contain
        // "__": otherwise IndexOf returns -1 and Remove throws ArgumentOutOfRangeException.
        string respName = filePath.Remove(0, filePath.IndexOf("__"));
        logger.Info("document with name " + tempFolderName + " file created as " + respName);
        DocumentInfoModel miscellaneousData = new DocumentInfoModel();

        // The password arrives encrypted. Only its decrypted form goes to GetFileInfo, while
        // ProcessFileInfo stores the encrypted form exactly as given.
        if (password != "")
        {
            _documentPassword = CryptoHelper.Decrypt(password);
        }

        Obretec.Core.DOM.FileInfo fileInfo = DocumentManager.GetFileInfo(docStream, _documentPassword, null);
        // ProcessFileInfo throws InvalidPasswordException for a wrong non-empty password; at that
        // point both document files already exist but no info has been stored.
        ProcessFileInfo(miscellaneousData, fileInfo, password);
        // Writes the info JSON only when DocumentPathHelper finds the document, merging into any
        // info file already there.
        UpdateDocumentInfo(tempFolderName, pageNo, miscellaneousData);

        if (password != "")
        {
            // The URL-encoded encrypted password is appended after a table prefix, so the key the
            // client keeps carries the password with it.
            password = StringTable.amh(19194) + HttpUtility.UrlEncode(password);
        }

        // SaveDocument splits this key on '/' and parses its second part, with "__" removed, as
        // the page number, so the separator and respName must keep that shape.
        return tempFolderName + StringTable.amh(19664) + respName + password;
    }

    /// <summary>
    /// Copies the file information of the loaded document into the document info model.
    /// </summary>
    private void ProcessFileInfo(DocumentInfoModel docInfoModel, Obretec.Core.DOM.FileInfo fileInfo, string password)
    {
        docInfoModel.fileExtension = fileInfo.Extension;
        docInfoModel.pageCount = fileInfo.PageCount;
        docInfoModel.mimeType = fileInfo.MIMEType;
        // The stored file name is replaced by FileName only while it still equals a table default,
        // so a name set earlier is not overwritten.
        if (docInfoModel.fileName == StringTable.amh(19210) && FileName != string.Empty)
        {
            docInfoModel.fileName = FileName;
        }
        docInfoModel.fileSize = fileInfo.FileSize;
        docInfoModel.isEncrypted = fileInfo.IsEncrypted;

        // Unencrypted files receive all three permissions and no encryption details.
        if (!fileInfo.IsEncrypted)
        {
            docInfoModel.allowFormFilling = true;
            docInfoModel.allowCommenting = true;
            docInfoModel.userAllowModifyDoc = true;
            return;
        }

        // Encrypted files that are not PDFs keep only the general fields set above; their
        // permissions stay at the model's defaults.
        PDFFileInfo pdfFileInfo = fileInfo as PDFFileInfo;
        if (pdfFileInfo == null)
        {
            return;
        }

        docInfoModel.requiredOpenPassword = pdfFileInfo.IsOpenPasswordRequired;
        if (pdfFileInfo.EncryptionInfo != null)
        {
            // Without an open password, the permissions can be read without any password and are
            // copied right away; with one, they wait for a correct password below.
            if (!docInfoModel.requiredOpenPassword)
            {
                docInfoModel.allowFormFilling = pdfFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsFormFillSignAllowed;
                docInfoModel.allowCommenting = pdfFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsCommentingAllowed;
                docInfoModel.userAllowModifyDoc = pdfFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsModifyDocAllowed;
            }
            docInfoModel.SecurityMethod = pdfFileInfo.EncryptionInfo.EncryptionMethod.ToString();
            docInfoModel.encryptionLevel = pdfFileInfo.EncryptionInfo.PasswordEncryptionInfo.EncryptionLevel.ToString();
            docInfoModel.hasOpenPassword = pdfFileInfo.EncryptionInfo.PasswordEncryptionInfo.HasOpenPassword;
            docInfoModel.hasPermissionPassword = pdfFileInfo.EncryptionInfo.PasswordEncryptionInfo.HasPermissionsPassword;
        }

        // Stores the encrypted password as supplied, not its decrypted form, so GetDocumentInfo
        // can compare a later client password with it directly. A correct user password also
        // replaces the permissions with the ones granted to that user.
        if (pdfFileInfo.IsSuppliedPasswordCorrect)
        {
            if (pdfFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsOwner)
            {
                docInfoModel.ownerPassword = password;
            }
            if (pdfFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsUser)
            {
                docInfoModel.userPassword = password;
                docInfoModel.allowFormFilling = pdfFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsFormFillSignAllowed;
                docInfoModel.allowCommenting = pdfFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsCommentingAllowed;
                docInfoModel.userAllowModifyDoc = pdfFileInfo.EncryptionInfo.PasswordEncryptionInfo.IsModifyDocAllowed;
            }
        }
        else if (password != "")
        {
            throw new InvalidPasswordException();
        }
    }

    /// <summary>
    /// Loads the docuemnt from the specified local path and saves the files and returns unique ID for the loaded document.
    /// This function is response for opening a document from server.
    /// </summary>
    /// <param name="documentFileNameWithPath">Local document file to be loaded.</param>
    /// <returns>The hex string to be used to identify the document on the server.</returns>
    public string LoadDocumentFromPath(string documentFileNameWithPath, string password = "", string tempFolderName = "", int pageNo = 1)
    {
        // FileName is set before loading so ProcessFileInfo can put the real file name into the
        // stored info; it stays on the instance after the call.
        FileName = Path.GetFileName(documentFileNameWithPath);
        using (Stream _stream = new FileStream(documentFileNameWithPath, FileMode.Open, FileAccess.Read))
        {
            _stream.Position = 0;
            // The file stream is closed when LoadDocumentFromStream returns, after both copies are
            // written.
            return LoadDocumentFromStream(_stream, password, tempFolderName, pageNo);
        }
    }
    /// <summary>
    /// Loads the docuemnt from run time using Base64 string of doocument and saves the files and returns unique ID for the loaded document.
    /// This function is response for opening a document at run time.
    /// </summary>
    /// <param name="Base64string">Document Base64 String to be used for creating file.</param>
    /// <returns>The hex string to be used to identify the document on the server.</returns>
    public string initializeAppusingBase64String(string Base64string)
    {
        // Invalid Base64 throws FormatException before any folder is created.
        byte[] bytes = Convert.FromBase64String(Base64string);
        MemoryStream _stream = new MemoryStream(bytes, 0, bytes.Length);

        _stream.Position = 0;
        return LoadDocumentFromStream(_stream, "", "", 1);
    }

    /// <summary>
    /// Loads the docuemnt from the specified URL and saves the files and returns unique ID for the loaded document.
    /// This function is response for opening a document from server.
    /// </summary>
    /// <param name="url">Url with the from which the document needs to be loaded.</param>
    /// <returns>The hex string to be used to identify the document on the server.</returns>
    public string LoadDocumentFromUrl(string url)
    {
        byte[] streamData = null;
        using (WebClient client = new WebClient())
        {
            // The whole response is held in memory; a failed request throws from DownloadData, and
            // nothing is stored.
            streamData = client.DownloadData(url);
        }
        logger.Info("downloaded  " + url);

        MemoryStream _stream = new MemoryStream(streamData);

        // Always a new identifier and no password, like the Base64 load.
        return LoadDocumentFromStream(_stream, "", "", 1);
    }

    public string LoadDocumentFromVirtualPath(string downloadedfileName)
    {
        // MapPath needs a current HTTP request, so this only works while one is being handled.
        string documentFolder = System.Web.HttpContext.Current.Server.MapPath(StringTable.amh(19367));
        string _documentName = documentFolder + downloadedfileName;
        // The check compares fully resolved paths, so ".." segments in the name are resolved
        // before the test. A separator is appended so that a sibling folder whose name merely
        // starts with the same text, such as "docs2" beside "docs", does not pass the prefix test.
        string fullFolder = Path.GetFullPath(documentFolder);
        if (!fullFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
        {
            fullFolder += Path.DirectorySeparatorChar;
        }
        // Example: a name of "..\other.pdf" resolves to the parent of the document folder, fails
        // StartsWith and throws ArgumentException. The comparison ignores case.
        if (!Path.GetFullPath(_documentName).StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase))
        {
            throw new ArgumentException("The file name must refer to a file inside the document folder.", "downloadedfileName");
        }
        return LoadDocumentFromPath(_documentName, "", "", 1);
    }


    /// <summary>
    /// Gets the document info model object that contains information about the document. 
    /// </summary>
    /// <param name="docID">Hex string that identifies the document.</param>
    /// <param name="pageNo">The Page number of the PDF document</param>
    /// <param name="userPassword">Password of the document if the document is encryted and required to be opened.</param>
    /// <returns>The DocumentInfoModel object</returns>
    public DocumentInfoModel GetDocumentInfo(string docID, int pageNo, string userPassword)
    {
        // GetPageInfo returns a fresh model when no info is stored, so an unknown identifier ends
        // up as an unencrypted document with default values.
        DocumentInfoModel docInfoModel = GetPageInfo(docID, pageNo);
        DocumentInfoModel _docInfoModel = docInfoModel;
        if (docInfoModel != null && docInfoModel.isEncrypted)
        {
            //Check if the password needs to be verified
            if (userPassword != "")
            {
                //Check if the password is not already supplied
                if (!(_docInfoModel.userPassword == userPassword || _docInfoModel.ownerPassword == userPassword))
                {
                    try
                    {
                        Obretec.Core.DOM.FileInfo fileinfo = null;

                        string supplyPassword = "";
                        if (userPassword != "")
                        {
                            supplyPassword = CryptoHelper.Decrypt(userPassword);
                        }

                        // Verification reopens the stored document and runs ProcessFileInfo again.
                        // A wrong password throws InvalidPasswordException there, before
                        // UpdateDocumentInfo, so nothing is stored.
                        Stream serverStream = GetDocumentStream(docID, pageNo);
                        serverStream.Position = 0;
                        fileinfo = DocumentManager.GetFileInfo(serverStream, supplyPassword, null);

                        ProcessFileInfo(_docInfoModel, fileinfo, userPassword);
                        UpdateDocumentInfo(docID, pageNo, _docInfoModel);
                    }
                    catch (InvalidPasswordException)
                    {
                        // Rendering status 6 with error code 1040 is what the caller receives for
                        // a wrong password; the model is returned without being stored.
                        _docInfoModel.renderingStatus = 6;
                        _docInfoModel.errorCode = 1040;
                        return _docInfoModel;
                    }
                }
            }
            else if (_docInfoModel.requiredOpenPassword)
            {
                // No password given while one is needed to open the file: the same answer as a
                // wrong password.
                _docInfoModel.renderingStatus = 6;
                _docInfoModel.errorCode = 1040;
                return _docInfoModel;
            }
        }

        // Status 1 is moved to 2 and saved before processing starts. Because UpdateDocumentInfo
        // stores it, a later call sees 2 and does not start processing a second time.
        if (_docInfoModel.renderingStatus == 1)
        {
            _docInfoModel.renderingStatus = 2;
            _docInfoModel.errorCode = 0;
            _docInfoModel.errorMessage = "";
            UpdateDocumentInfo(docID, pageNo, _docInfoModel);
            DocumentTaskRunner.StartProcessing(docID, pageNo);
        }

        // Owner access or an unencrypted file grants all three permissions in the returned model
        // only; these changes are not written to the info file.
        if ((_docInfoModel.isEncrypted && _docInfoModel.ownerPassword == userPassword) || !_docInfoModel.isEncrypted)
        {
            _docInfoModel.allowCommenting = true;
            _docInfoModel.allowFormFilling = true;
            _docInfoModel.userAllowModifyDoc = true;
        }

        logger.Info("DocInfoModel" + docID + ":" + pageNo);

        return _docInfoModel;

    }


    /// <summary>
    /// Gets the passwords of the opened document.
    /// </summary>
    /// <param name="docID">The unique identifier for the document being viewed.</param>
    /// <param name="pageNo">The Page number of the PDF document</param>
    /// <returns>Always null.</returns>
    public string[] DeleteDocument(string docID, int pageNo)
    {
        return null;
    }

    /// <summary>
    /// Reads the stored document of the given identifier into memory.
    /// </summary>
    /// <param name="docID">This number will identify which uploaded file to use</param>
    /// <param name="pageNo">The Page number of the document</param>
    /// <returns>The stream of the stored document.</returns>
    public Stream GetDocumentStream(string docID, int pageNo)
    {
        // A missing document yields an empty MemoryStream rather than null, so callers always
        // receive a stream at position 0, which they own and must dispose.
        Stream fs = new MemoryStream();

        //Reading document file
        if (DocumentPathHelper.DocumentExists(docID, pageNo))
        {
            // FileShare.Read lets other readers open the file while it is being copied.
            FileStream fsPageSource = new FileStream(DocumentPathHelper.GetDocumentFilePath(docID, pageNo), FileMode.Open, FileAccess.Read, FileShare.Read);
            long currentPosition = 0;
            fsPageSource.Position = currentPosition;
            const int bytesToRead = 32768;
            Byte[] buf = new Byte[bytesToRead];
            int fileSize;

            // Copies in 32 KB chunks until Read returns 0, so the whole file ends up in memory and
            // the file handle is closed before returning.
            while ((fileSize = fsPageSource.Read(buf, 0, buf.Length)) > 0)
            {
                fs.Write(buf, 0, fileSize);
            }
            fsPageSource.Close();
            fs.Position = 0;

        }

        logger.Info("reading file " + docID + " page number " + pageNo);

        return fs;
    }

    /// <summary>
    /// Merges the given model into the stored info file instead of replacing it, so values set by
    /// earlier calls, such as rendering progress and passwords, survive. The file is read and
    /// written in two separate mutex sections, so another request may write between them. Any
    /// exception is logged and swallowed, so callers cannot tell whether the info was saved.
    /// </summary>
    public void UpdateDocumentInfo(string docID, int pageNo, DocumentInfoModel _docInfoModel)
    {
        try
        {
            if (DocumentPathHelper.DocumentExists(docID, pageNo))
            {
                string docInfoPath = DocumentPathHelper.GetDocumentFilePath(docID, pageNo) + ViewerConstants.DocumentInfoExtension;
                string oldDocumentInfoData = readFileContent(docInfoPath);
                // An empty or missing info file means this is the first save for the document, so
                // the model is written as given.
                if (oldDocumentInfoData != string.Empty)
                {
                    //Update the already created file with new data
                    DocumentInfoModel documentInfo = null;

                    documentInfo = JsonConvert.DeserializeObject<DocumentInfoModel>(oldDocumentInfoData, new JsonSerializerSettings());

                    // Status 4, which UpdatePageState sets when rendering completes, is never
                    // overwritten here.
                    if (documentInfo.renderingStatus != 4)
                    {
                        documentInfo.renderingStatus = _docInfoModel.renderingStatus;
                    }
                    // isEncrypted can only be set to true here, never back to false.
                    if (_docInfoModel.isEncrypted)
                    {
                        documentInfo.isEncrypted = _docInfoModel.isEncrypted;
                    }
                    documentInfo.SecurityMethod = _docInfoModel.SecurityMethod;
                    documentInfo.hasOpenPassword = _docInfoModel.hasOpenPassword;
                    documentInfo.hasPermissionPassword = _docInfoModel.hasPermissionPassword;
                    documentInfo.encryptionLevel = _docInfoModel.encryptionLevel;
                    documentInfo.title = _docInfoModel.title;
                    documentInfo.subject = _docInfoModel.subject;
                    documentInfo.keywords = _docInfoModel.keywords;
                    documentInfo.fileName = _docInfoModel.fileName;
                    documentInfo.fileSize = _docInfoModel.fileSize;
                    documentInfo.createdDate = _docInfoModel.createdDate;
                    documentInfo.modifiedDate = _docInfoModel.modifiedDate;
                    documentInfo.creator = _docInfoModel.creator;
                    documentInfo.producer = _docInfoModel.producer;
                    documentInfo.fileExtension = _docInfoModel.fileExtension;
                    documentInfo.containsForm = _docInfoModel.containsForm;
                    documentInfo.containsAnnots = _docInfoModel.containsAnnots;
                    documentInfo.allowCommenting = _docInfoModel.allowCommenting;
                    documentInfo.allowFormFilling = _docInfoModel.allowFormFilling;
                    documentInfo.mimeType = _docInfoModel.mimeType;
                    // Once set, pageCount can only shrink: stored 10 and new 8 gives 8, stored 8
                    // and new 10 keeps 8. A stored 0 takes the new value.
                    if (documentInfo.pageCount != 0)
                    {
                        if (documentInfo.pageCount > _docInfoModel.pageCount)
                        {
                            documentInfo.pageCount = _docInfoModel.pageCount;
                        }
                    }
                    else
                    {
                        documentInfo.pageCount = _docInfoModel.pageCount;
                    }

                    documentInfo.renderingDPI = (int)_docInfoModel.renderingDPI;
                    documentInfo.printingDPI = (int)_docInfoModel.printingDPI;
                    documentInfo.containsBookmarks = _docInfoModel.containsBookmarks;
                    // Once userAllowModifyDoc is false in the file, it stays false.
                    if (documentInfo.userAllowModifyDoc == true)
                    {

                        documentInfo.userAllowModifyDoc = _docInfoModel.userAllowModifyDoc;
                    }

                    if (documentInfo.errorCode != 0)
                    {
                        documentInfo.errorCode = _docInfoModel.errorCode;
                    }
                    if (documentInfo.errorMessage != string.Empty)
                    {
                        documentInfo.errorMessage = _docInfoModel.errorMessage;
                    }

                    // Empty passwords never erase stored ones.
                    if (!string.IsNullOrEmpty(_docInfoModel.ownerPassword))
                    {
                        documentInfo.ownerPassword = _docInfoModel.ownerPassword;
                    }
                    if (!string.IsNullOrEmpty(_docInfoModel.userPassword))
                    {
                        documentInfo.userPassword = _docInfoModel.userPassword;
                    }

                    writeToFile(docInfoPath, documentInfo);


                }
                else
                {
                    writeToFile(docInfoPath, _docInfoModel);
                }
                logger.Info("saving document with name " + docID + " and updated document info for the page number " + pageNo);
            }
        }
        catch (Exception ex)
        {
            logger.Error("Document Info file cannot be created " + ex.Message, ex);
        }
    }

    /// <summary>
    /// Saves the bookmark information
    /// </summary>
    /// <param name="docID"></param>
    /// <param name="pageNo"></param>
    /// <param name="bookmarksToSave"></param>
    public void SetBookmarks(string docID, int pageNo, List<Bookmark> bookmarksToSave)
    {
        {
            // Serializes the list as one JSON array and appends it with File.AppendAllText, which
            // creates the file if needed and keeps any content from earlier calls in front of it.
            // This write does not take the JSON mutex.
            if (DocumentPathHelper.DocumentExists(docID, pageNo))
            {
                string docInfoPath = DocumentPathHelper.GetDocumentFilePath(docID, pageNo) + ViewerConstants.DocumentBookmarksExtension;
                StringBuilder sb = new StringBuilder();
                using (StringWriter sr = new StringWriter(sb))
                {
                    using (JsonWriter writer = new JsonTextWriter(sr))
                    {
                        JsonSerializer jsonSerializer = JsonSerializer.Create(new JsonSerializerSettings());
                        jsonSerializer.Serialize(writer, bookmarksToSave);
                    }
                }
                File.AppendAllText(docInfoPath, sb.ToString());

                logger.Info("document with name " + docID + " and bookmark info for the page number " + pageNo);
            }
        }
    }

    /// <summary>
    /// Scales the page image to the required size and saves it as the viewing image of the page
    /// </summary>
    /// <param name="docID">The unique identifier for the document being viewed.</param>
    /// <param name="pageNo">The Page number of the PDF document</param>
    /// <param name="selectionPageNo">The index of the page image.</param>
    /// <param name="imageBitmap">Page image</param>
    /// <param name="imageWidth">Width of the processed image.</param>
    /// <param name="imageHeight">Height of the processed image.</param>
    public void processAndWriteDocumentPageImage(string docID, int pageNo, int selectionPageNo, Bitmap imageBitmap, float imageWidth, float imageHeight)
    {
        // When the document is missing, nothing happens and the caller's bitmap is not disposed;
        // otherwise this method disposes it, so the caller must not use it afterwards.
        if (DocumentPathHelper.DocumentExists(docID, pageNo))
        {
            // Width and height are truncated to int; a value below 1 makes the Bitmap constructor
            // throw ArgumentException.
            using (Bitmap result = new Bitmap((int)imageWidth, (int)imageHeight))
            {
                Graphics g = Graphics.FromImage(result);
                // Uses the smaller of the two scale factors so the whole page fits, then centres
                // it. Example: a 1600x1000 source into 800x600 gives ratios 0.5 and 0.6, so 0.5 is
                // used and an 800x500 image is drawn at (0, 50).
                float squashingRatio = Math.Min((float)imageWidth / (float)imageBitmap.Width, (float)imageHeight / (float)imageBitmap.Height);

                int _imageWidth = (int)(imageBitmap.Width * squashingRatio);
                int _imageHeight = (int)(imageBitmap.Height * squashingRatio);

                g.InterpolationMode = InterpolationMode.High;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawImage(imageBitmap, new Rectangle(((int)imageWidth - _imageWidth) / 2, ((int)imageHeight - _imageHeight) / 2, _imageWidth, _imageHeight));
                g.Dispose();
                // Replaces any earlier view image for this page at the path DocumentPathHelper
                // gives; IsPageCached and LoadPageViewImage look for it there.
                result.Save(DocumentPathHelper.GetPageViewImagePath(docID, pageNo, selectionPageNo));
                logger.Info("saving document with name " + docID + " and page number " + pageNo + " and page image " + selectionPageNo);

                imageBitmap.Dispose();
            }
        }
    }

    /// <summary>
    /// Scales the page image to the required size and saves it as the printing image of the page
    /// </summary>
    /// <param name="docID">The unique identifier for the document being viewed.</param>
    /// <param name="pageNo">The Page number of the PDF document</param>
    /// <param name="selectionPageNo">The index of the page image.</param>
    /// <param name="imageBitmap">Page image</param>
    /// <param name="imageWidth">Width of the processed image.</param>
    /// <param name="imageHeight">Height of the processed image.</param>
    public void SavePagePrintImage(string docID, int pageNo, int selectionPageNo, Bitmap imageBitmap, float imageWidth, float imageHeight)
    {
        // Same fit-and-centre scaling and the same disposal rule as
        // processAndWriteDocumentPageImage, but the result goes to the print image path that
        // IsPageReady and LoadPagePrintImage use.
        if (DocumentPathHelper.DocumentExists(docID, pageNo))
        {
            using (Bitmap result = new Bitmap((int)imageWidth, (int)imageHeight))
            {
                Graphics g = Graphics.FromImage(result);
                float squashingRatio = Math.Min((float)imageWidth / (float)imageBitmap.Width, (float)imageHeight / (float)imageBitmap.Height);

                int _imageWidth = (int)(imageBitmap.Width * squashingRatio);
                int _imageHeight = (int)(imageBitmap.Height * squashingRatio);

                g.InterpolationMode = InterpolationMode.High;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawImage(imageBitmap, new Rectangle(((int)imageWidth - _imageWidth) / 2, ((int)imageHeight - _imageHeight) / 2, _imageWidth, _imageHeight));
                result.Save(DocumentPathHelper.GetPagePrintImagePath(docID, pageNo, selectionPageNo));
                imageBitmap.Dispose();
                result.Dispose();
                g.Dispose();
                logger.Info("saving document with name " + docID + " and page number " + pageNo + " and page image " + selectionPageNo);
            }
        }
    }

    /// <summary>
    /// Saves the thumb image for future use.
    /// </summary>
    /// <param name="docID">The unique identifier for the document being viewed.</param>
    /// <param name="pageNo">The Page number of the PDF document</param>
    /// <param name="selectionPageNo">The index of the page image.</param>
    /// <param name="imageBitmap">The thumbnail image.</param>
    /// <param name="imageWidth">Width of the image.</param>
    /// <param name="imageHeight">Height of the image.</param>
    public void processAndWriteThumbImage(string docID, int pageNo, int selectionPageNo, Bitmap imageBitmap, float imageWidth, float imageHeight)
    {
        // Stores the bitmap as given, without scaling it to the passed size. The bitmap is
        // disposed only after a successful save; save errors are logged, not thrown.
        if (DocumentPathHelper.DocumentExists(docID, pageNo))
        {
            try
            {
                string thumbPath = DocumentPathHelper.GetPageThumbImagePath(docID, pageNo, selectionPageNo);
                imageBitmap.Save(thumbPath);
                imageBitmap.Dispose();
                logger.Info(StringTable.amh(19996) + docID + " and page number " + pageNo + " and page image " + selectionPageNo);
            }
            catch (Exception ex)
            {
                logger.Error(StringTable.amh(20053), ex);
            }
        }
    }

    public void SavePageFormFields(string docID, int pageNo, int selectionPageNo, string pageData)
    {
        if (DocumentPathHelper.DocumentExists(docID, pageNo))
        {
            // Replaces any earlier file for this page; WriteLine adds a line break after the data,
            // which becomes part of the stored text.
            using (StreamWriter writer = new StreamWriter(DocumentPathHelper.GetPagePath(docID, pageNo, selectionPageNo) + ViewerConstants.PageFormFieldExtension))
            {
                writer.WriteLine(pageData);
            }
            logger.Info(StringTable.amh(20086) + docID + " and page number " + pageNo + " and page image " + selectionPageNo);
        }
    }

    public void SavePageAnnotations(string docID, int pageNo, int selectionPageNo, string pageData)
    {
        if (DocumentPathHelper.DocumentExists(docID, pageNo))
        {
            // Stores the client's annotation text unchanged, replacing earlier data for this page;
            // GetPageAnnots checks for the same extension when reading it back.
            using (StreamWriter writer = new StreamWriter(DocumentPathHelper.GetPagePath(docID, pageNo, selectionPageNo) + ViewerConstants.PageAnnoteExtension))
            {
                writer.WriteLine(pageData);
            }
            logger.Info(StringTable.amh(20130) + docID + " and page number " + pageNo + " and page image " + selectionPageNo);
        }
    }

    public void SavePageText(string docID, int pageNo, int selectionPageNo, PageTextResponse pageText)
    {
        if (DocumentPathHelper.DocumentExists(docID, pageNo))
        {
            // Stored as JSON so GetPageText can deserialize it back into a PageTextResponse.
            using (StreamWriter writer = new StreamWriter(DocumentPathHelper.GetPagePath(docID, pageNo, selectionPageNo) + ViewerConstants.PageTextExtension))
            {
                using (JsonWriter jsonWriter = new JsonTextWriter(writer))
                {
                    JsonSerializer jsonSerializer = JsonSerializer.Create(new JsonSerializerSettings());
                    jsonSerializer.Serialize(jsonWriter, pageText);
                }
            }
            logger.Info(StringTable.amh(20191) + docID + " and page number " + pageNo + " and page image " + selectionPageNo);
        }
    }

    /// <returns>Gets the current DocInfoModel</returns>
    public DocumentInfoModel GetPageInfo(string docID, int pageNo)
    {
        // Starts from a fresh model so callers never get null: a missing document, a missing or
        // empty info file, or a read error all yield the defaults.
        DocumentInfoModel docInfoModel = new DocumentInfoModel();
        try
        {
            if (DocumentPathHelper.DocumentExists(docID, pageNo))
            {
                if (DocumentPathHelper.DocumentFileWithSuffixExists(docID, pageNo, ViewerConstants.DocumentInfoExtension))
                {
                    string docInfoPath = DocumentPathHelper.GetDocumentFilePath(docID, pageNo) + ViewerConstants.DocumentInfoExtension;
                    DocumentInfoModel storedInfoModel = JsonConvert.DeserializeObject<DocumentInfoModel>(readFileContent(docInfoPath), new JsonSerializerSettings());
                    if (storedInfoModel != null)
                    {
                        docInfoModel = storedInfoModel;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error("Document Info file cannot be created " + ex.Message, ex);
        }
        return docInfoModel;
    }

    public bool IsPageCached(string docID, int pageNo, int selectionPageNo)
    {
        // Checks for the view image; IsPageReady checks for the print image instead.
        return DocumentPathHelper.DocumentExists(docID, pageNo)
            && DocumentPathHelper.PageFileExists(docID, pageNo, selectionPageNo, ViewerConstants.PageViewImageExtension);
    }

    public bool IsPageReady(string docID, int pageNo, int selectionPageNo)
    {
        // Unlike IsPageCached, this does not check DocumentExists first.
        return DocumentPathHelper.PrintImageExists(docID, pageNo, selectionPageNo, ViewerConstants.PagePrintImageExtension);
    }

    public Bitmap LoadPagePrintImage(string docID, int pageNo, int selectionPageNo)
    {
        Bitmap pageImage = null;
        if (IsPageReady(docID, pageNo, selectionPageNo))
        {
            string imagePath = DocumentPathHelper.GetPagePrintImagePath(docID, pageNo, selectionPageNo);
            try
            {
                // Loading the bytes into memory first means the bitmap does not keep the image
                // file open, so the file can be replaced while the bitmap is in use.
                pageImage = new Bitmap(new MemoryStream(File.ReadAllBytes(imagePath)));
            }
            catch (Exception ex)
            {
                logger.Error(StringTable.amh(20274) + ex.Message, ex);
            }
        }
        return pageImage;
    }

    public Bitmap LoadPageViewImage(string docID, int pageNo, int selectionPageNo)
    {
        Bitmap pageImage = null;
        if (IsPageCached(docID, pageNo, selectionPageNo))
        {
            string imagePath = DocumentPathHelper.GetPageViewImagePath(docID, pageNo, selectionPageNo);
            if (File.Exists(imagePath))
            {
                try
                {
                    // A bitmap built from a path keeps that file open until disposed, so callers
                    // must dispose it promptly, as GetPageImageAndInfo does.
                    pageImage = new Bitmap(imagePath);
                }
                catch (Exception ex)
                {
                    logger.Error(StringTable.amh(20274) + ex.Message, ex);
                }
            }
        }
        return pageImage;
    }

    public PageImageAndInfoResponse GetPageImageAndInfo(string docID, int pageNo, string userPassword, int selectionPageNo, bool option1, bool option2)
    {
        PageImageAndInfoResponse response = new PageImageAndInfoResponse();
        DocumentInfoModel docInfoModel = GetPageInfo(docID, pageNo);
        if (docInfoModel != null)
        {
            // Progress comes from the info file even when the page image is not ready, so the
            // client can keep polling.
            response.renderingComplete = docInfoModel.renderingStatus == 4;
            response.loadedPageCount = docInfoModel.loadedPageCount;
        }

        // The view image is re-encoded as PNG and sent as Base64; a thumbnail is looked up only
        // when the view image exists.
        Bitmap pageImage = LoadPageViewImage(docID, pageNo, selectionPageNo);
        if (pageImage != null)
        {
            response.height = pageImage.Height;
            response.width = pageImage.Width;
            using (MemoryStream imageStream = new MemoryStream())
            {
                pageImage.Save(imageStream, ImageFormat.Png);
                response.image = Convert.ToBase64String(imageStream.ToArray());
            }
            logger.Info(StringTable.amh(20321) + docID + " and page number " + pageNo + " and page image " + selectionPageNo);
            pageImage.Dispose();

            Bitmap thumbImage = null;
            try
            {
                if (DocumentPathHelper.DocumentExists(docID, pageNo) && DocumentPathHelper.PageFileExists(docID, pageNo, selectionPageNo, ViewerConstants.PageViewThumbImageExtension))
                {
                    thumbImage = new Bitmap(DocumentPathHelper.GetPageThumbImagePath(docID, pageNo, selectionPageNo));
                }
            }
            catch (Exception)
            {
                // An unreadable thumbnail is ignored, leaving thumbnailImage unset in the
                // response.
                thumbImage = null;
            }

            if (thumbImage != null)
            {
                using (MemoryStream thumbStream = new MemoryStream())
                {
                    thumbImage.Save(thumbStream, ImageFormat.Png);
                    response.thumbnailImage = Convert.ToBase64String(thumbStream.ToArray());
                }
                thumbImage.Dispose();
            }
        }
        else
        {
            // -1 for both sizes and a null image tell the caller the page has not been rendered
            // yet.
            response.height = -1;
            response.width = -1;
            response.image = null;
        }

        // pageNumber carries selectionPageNo, not pageNo.
        response.pageNumber = selectionPageNo;
        return response;
    }

    public string GetDocumentBookmarks(string docID, int pageNo, string userPassword)
    {
        string bookmarks = string.Empty;
        // Only the document's existence is checked; if the bookmarks file is absent, the
        // StreamReader constructor throws FileNotFoundException.
        if (DocumentPathHelper.DocumentExists(docID, pageNo))
        {
            using (StreamReader reader = new StreamReader(DocumentPathHelper.GetBookmarksPath(docID, pageNo)))
            {
                bookmarks = reader.ReadToEnd();
            }
            logger.Info(StringTable.amh(20321) + docID + " and page number " + pageNo);
        }
        return bookmarks;
    }

    public string GetPageFormFields(string docID, int pageNo, string userPassword, int selectionPageNo)
    {
        string formFields = string.Empty;
        // Returns an empty string when the document or the page's form field file is missing.
        if (DocumentPathHelper.DocumentExists(docID, pageNo) && DocumentPathHelper.PageFileExists(docID, pageNo, selectionPageNo, ViewerConstants.PageFormFieldExtension))
        {
            using (StreamReader reader = new StreamReader(DocumentPathHelper.GetPageFormFieldPath(docID, pageNo, selectionPageNo)))
            {
                formFields = reader.ReadToEnd();
                logger.Info(StringTable.amh(20379) + docID + " and page number " + pageNo + " and page image " + selectionPageNo);
            }
        }
        return formFields;
    }

    public DownloadDocumentInfo PrepareDownload(string docID, int pageNo, string userPassword, string fileName)
    {
        DownloadDocumentInfo downloadInfo = new DownloadDocumentInfo();
        // Copies the stored document into the stream held by the new DownloadDocumentInfo; when
        // the document is missing, that object is returned as constructed.
        if (DocumentPathHelper.DocumentExists(docID, pageNo))
        {
            using (FileStream documentFile = new FileStream(DocumentPathHelper.GetDocumentFilePath(docID, pageNo), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                documentFile.CopyTo(downloadInfo.documentStream);
            }
            // The extension always comes from page 1's info, whatever pageNo was passed.
            downloadInfo.FileExtension = GetPageInfo(docID, 1).fileExtension;
            // An empty fileName leaves the model's default name in place.
            if (fileName != "")
            {
                downloadInfo.fileName = fileName;
            }
        }
        return downloadInfo;
    }

    public DownloadDocumentInfo PrepareDownload(string docID, int pageNo, string userPassword, string targetFormat, string fileName)
    {
        // Stays null when the document is missing, the conversion throws or no streams come back,
        // so callers must check for null.
        DownloadDocumentInfo downloadInfo = null;
        DocumentConverter converter = new DocumentConverter();
        if (DocumentPathHelper.DocumentExists(docID, pageNo))
        {
            // Converts the file at the document path plus a table suffix, not the document file
            // itself.
            using (FileStream documentFile = new FileStream(DocumentPathHelper.GetDocumentFilePath(docID, pageNo) + StringTable.amh(20438), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                List<Stream> convertedStreams = null;
                try
                {
                    // Conversion errors are logged and swallowed; only the first converted stream
                    // is returned.
                    convertedStreams = converter.ConvertToStream(documentFile, targetFormat, default(ConversionMode), null, null, "");
                }
                catch (Exception ex)
                {
                    logger.Error(StringTable.amh(20440) + ex.Message, ex);
                }
                if (convertedStreams != null && convertedStreams.Count > 0)
                {
                    downloadInfo = new DownloadDocumentInfo();
                    downloadInfo.documentStream = convertedStreams[0];
                    downloadInfo.FileExtension = targetFormat;
                    if (fileName != "")
                    {
                        downloadInfo.fileName = fileName;
                    }
                }
                converter.Dispose();
            }
        }
        return downloadInfo;
    }

    public PageTextResponse GetPageText(string docID, int pageNo, string userPassword, int selectionPageNo)
    {
        PageTextResponse pageText = null;
        // Returns null when no text file exists for the page.
        if (DocumentPathHelper.DocumentExists(docID, pageNo) && DocumentPathHelper.PageFileExists(docID, pageNo, selectionPageNo, ViewerConstants.PageTextExtension))
        {
            using (StreamReader reader = new StreamReader(DocumentPathHelper.GetPageTextPath(docID, pageNo, selectionPageNo)))
            {
                pageText = JsonConvert.DeserializeObject<PageTextResponse>(reader.ReadToEnd(), new JsonSerializerSettings());
            }
        }
        return pageText;
    }

    public string GetPageAnnots(string docID, int pageNo, string userPassword, int selectionPageNo)
    {
        string annots = string.Empty;
        // Returns an empty string when no annotations were saved for the page.
        if (DocumentPathHelper.DocumentExists(docID, pageNo) && DocumentPathHelper.PageFileExists(docID, pageNo, selectionPageNo, ViewerConstants.PageAnnoteExtension))
        {
            using (StreamReader reader = new StreamReader(DocumentPathHelper.GetPageAnnotePath(docID, pageNo, selectionPageNo)))
            {
                annots = reader.ReadToEnd();
            }
        }
        return annots;
    }

    public MemoryStream GetPageImageStream(string docID, int pageNo, string userPassword, int selectionPageNo)
    {
        MemoryStream imageStream = null;
        try
        {
            // Any failure yields null. On success the stream is left at its end after Save, so a
            // reader must rewind it first.
            Bitmap printImage = LoadPagePrintImage(docID, pageNo, selectionPageNo);
            if (printImage != null)
            {
                imageStream = new MemoryStream();
                printImage.Save(imageStream, ImageFormat.Png);
            }
        }
        catch (Exception)
        {
        }
        return imageStream;
    }

    public PageImageAndInfoResponse GetPageThumbnail(string docID, int pageNo, string userPassword, int selectionPageNo)
    {
        Bitmap thumbImage = null;
        try
        {
            // Read errors are logged at debug level and treated as no thumbnail.
            if (DocumentPathHelper.DocumentExists(docID, pageNo) && DocumentPathHelper.PageFileExists(docID, pageNo, selectionPageNo, ViewerConstants.PageViewThumbImageExtension))
            {
                thumbImage = new Bitmap(DocumentPathHelper.GetPageThumbImagePath(docID, pageNo, selectionPageNo));
            }
        }
        catch (Exception ex)
        {
            logger.Debug(StringTable.amh(20488) + docID + StringTable.amh(20554) + selectionPageNo, ex);
        }

        PageImageAndInfoResponse response = new PageImageAndInfoResponse();
        if (thumbImage != null)
        {
            response.height = thumbImage.Height;
            response.width = thumbImage.Width;
            response.pageNumber = selectionPageNo;
            using (MemoryStream thumbStream = new MemoryStream())
            {
                thumbImage.Save(thumbStream, ImageFormat.Png);
                response.thumbnailImage = Convert.ToBase64String(thumbStream.ToArray());
            }
            thumbImage.Dispose();
        }
        else
        {
            // -1 sizes and a null thumbnail mark a thumbnail that is not available.
            response.height = -1;
            response.width = -1;
            response.pageNumber = selectionPageNo;
            response.thumbnailImage = null;
        }

        // Rendering progress is added after the image, so it is reported even without a thumbnail.
        DocumentInfoModel docInfoModel = GetPageInfo(docID, pageNo);
        if (docInfoModel != null)
        {
            response.renderingComplete = docInfoModel.renderingStatus == 4;
            response.loadedPageCount = docInfoModel.loadedPageCount;
        }
        return response;
    }

    /// <summary>
    /// Updates the processing status of the page.
    /// </summary>
    /// <param name="docID">The unique identifier for the document being viewed.</param>
    /// <param name="pageNo">The Page number of the PDF document</param>
    /// <param name="loadedPageNo">The number of the page that has been processed.</param>
    /// <param name="renderingComplete">True if rendering of the file is completed, false otherwise</param>
    ///
    public void UpdatePageState(string docID, int pageNo, int loadedPageNo, bool renderingComplete)
    {
        try
        {
            DocumentInfoModel docInfoModel = null;
            if (DocumentPathHelper.DocumentExists(docID, pageNo))
            {
                if (DocumentPathHelper.DocumentFileWithSuffixExists(docID, pageNo, ViewerConstants.DocumentInfoExtension))
                {
                    string docInfoPath = DocumentPathHelper.GetDocumentFilePath(docID, pageNo) + ViewerConstants.DocumentInfoExtension;
                    docInfoModel = JsonConvert.DeserializeObject<DocumentInfoModel>(readFileContent(docInfoPath), new JsonSerializerSettings());
                    // pageCount and loadedPageCount only grow. Example: stored pageCount 5 and
                    // loadedPageCount 2 with loadedPageNo 3 keeps pageCount 5 and sets
                    // loadedPageCount to 3.
                    if (docInfoModel.pageCount <= loadedPageNo)
                    {
                        docInfoModel.pageCount = loadedPageNo;
                    }
                    if (docInfoModel.loadedPageCount <= loadedPageNo)
                    {
                        docInfoModel.loadedPageCount = loadedPageNo;
                    }
                    // Status becomes 4 only on completion; otherwise the stored status is kept,
                    // and UpdateDocumentInfo never overwrites a 4.
                    docInfoModel.renderingStatus = renderingComplete ? 4 : docInfoModel.renderingStatus;
                    writeToFile(docInfoPath, docInfoModel);
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error("Document Info file cannot be created ", ex);
        }
    }



    /// <summary>
    /// Applies the client's changes to the stored PDF and stores the result under the same
    /// identifier. The order is redactions, then form values, then annotations, then saving; the
    /// save callback receives the saved bytes before the document is loaded again.
    /// </summary>
    public SaveDocumentResponse SaveDocument(string docId, int pageNO, string userPassword, string pageFormFieldValues)
    {

        //Calling back to the user to request user name
        NeedUsernameEventArgs needUsernameEvendArgs = new NeedUsernameEventArgs();
        HttpContext httpCurrent = System.Web.HttpContext.Current;
        needUsernameEvendArgs.SetHttpContext(httpCurrent);
        needUsernameEvendArgs.SetDocumentId(docId);

        // The name returned by the username event becomes the source name for the annotations
        // imported below.
        _viewerAPIAnnots.SetSourceName(ServerEventDispatcher.RequestUsername(needUsernameEvendArgs));

        SaveDocumentResponse saveDocumentResponse = new SaveDocumentResponse();

        //Apply changes to current doc & return updated hextoken
        Stream stream = GetDocumentStream(docId, pageNO);
        PDF serverPDF = new PDF();
        Stream docStream = stream;
        // Passwords from the client are encrypted; the PDF is opened with the decrypted one.
        string documentPassword = !string.IsNullOrEmpty(userPassword) ? CryptoHelper.Decrypt(userPassword) : "";
        serverPDF.LoadDocument(docStream, documentPassword);

        //This is required so that the coordinates data sent from the client can be directly used
        serverPDF.MeasurementUnit = PDFMeasurementUnit.Pixels;


        //row object hold form field from the source file
        DocumentChanges documentChanges = Newtonsoft.Json.JsonConvert.DeserializeObject<DocumentChanges>(pageFormFieldValues);

        //Apply redaction on region
        List<RedactRegion> redactRegions = documentChanges.redactRegions;

        if (redactRegions != null)
        {
            foreach (RedactRegion redactRegion in redactRegions)
            {
                // Each region is redacted on its page with a gray outline and a white fill.
                serverPDF.RedactRegion(redactRegion.pagenumber.ToString(), new RectangleF(redactRegion.x, redactRegion.y, redactRegion.width, redactRegion.height), new Pen(System.Drawing.Color.Gray), new SolidBrush(System.Drawing.Color.White), true, true);
            }
        }

        //Apply form changes to an PDF
        List<FieldKeyValuePair> formFields = documentChanges.formfields;

        _viewerAPIForms.FillFormFields(serverPDF, formFields);

        List<AnnotsKeyValPair> rowAnnotations = documentChanges.annotations;

        // Only annotations set IsDirty; redactions and form values alone leave it false, so no
        // annotations are read back in that case.
        if (rowAnnotations != null && rowAnnotations.Count > 0)
        {
            saveDocumentResponse.IsDirty = true;
            _viewerAPIAnnots.ImportAnnotations(serverPDF, rowAnnotations);
        }

        MemoryStream mStream = new MemoryStream();

        serverPDF.Save(mStream);

        //Update the file info after changes has been done
        if (saveDocumentResponse.IsDirty == true)
        {
            // The saved bytes are loaded into a new PDF so the returned annotations reflect what
            // was actually written, one entry per page starting at page 1.
            mStream.Position = 0;

            serverPDF = new PDF();

            serverPDF.LoadDocument(mStream, documentPassword);

            serverPDF.MeasurementUnit = PDFMeasurementUnit.Pixels;

            for (int page = 1; page <= serverPDF.GetPageCount(); page++)
            {
                saveDocumentResponse.ServerDocumentChanges.updatedAnnots.Add(_viewerAPIAnnots.ReadAnnotations(serverPDF, page));
            }
        }

        AfterDocumentSaveEventArgs afterDocumentSaveEventArgs = new AfterDocumentSaveEventArgs();
        afterDocumentSaveEventArgs.SetHttpContext(HttpContext.Current);
        //DocStream & filename are required for the CallBack Event
        mStream.Position = 0;
        // The event receives its own rewound copy, so a handler reading it does not move mStream.
        mStream.CopyTo(afterDocumentSaveEventArgs.DocStream);

        afterDocumentSaveEventArgs.DocStream.Position = 0;
        afterDocumentSaveEventArgs.SetDocumentId(docId);

        ServerEventDispatcher.DispatchAfterDocumentSave(afterDocumentSaveEventArgs);

        mStream.Position = 0;
        // Passing docId as the folder name keeps the same identifier. With an empty password,
        // LoadDocumentFromStream keeps the password already held by this instance.
        docId = LoadDocumentFromStream(mStream, "", docId, pageNO);

        // The key is split on '/': the first part is the identifier, and the second, with "__"
        // removed, must parse as an int or Int32.Parse throws FormatException.
        string[] arrhextoken = docId.Split('/');

        string tokenName = arrhextoken[0];

        pageNO = Int32.Parse(arrhextoken[1].Replace("__", "").Trim());

        //generate new docinfo
        GetDocumentInfo(tokenName, pageNO, "");
        saveDocumentResponse.documentKey = docId;

        return saveDocumentResponse;
    }


    #endregion

    #region Utility functions

    /// <summary>
    /// Reads the text file contents from the specified path.
    /// </summary>
    /// <param name="filepath">The path of the file to be read.</param>
    /// <returns>The string containing the content of the read file.</returns>
    private string readFileContent(string filepath)
    {
        // Returns an empty string when the file is missing, empty or unreadable, and logs errors
        // at debug level, so callers treat all of these cases as no data.
        string data = string.Empty;

        FileStream fileStream = null;
        TextReader reader = null;

        try
        {
            // Held for the whole read and released in finally, so a read here never overlaps a
            // write made through writeToFile by any holder of this mutex.
            jsonOperationMutex.WaitOne();
            using (fileStream = new FileStream(filepath, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read))
            using (TextReader txtReader = new StreamReader(fileStream))
            {
                reader = txtReader;
                data = reader.ReadToEnd();
            }
        }
        catch (Exception ex)
        {
            logger.Debug("Error accessing json file " + filepath, ex);
        }
        finally
        {
            if (fileStream != null)
            {
                fileStream.Close();
                fileStream.Dispose();
                fileStream = null;
            }
            if (reader != null)
            {
                reader.Close();
                reader.Dispose();
                reader = null;
            }
            jsonOperationMutex.ReleaseMutex();
        }

        return data;
    }
    /// <summary>
    /// Writes the passed object as json to the specified path.
    /// </summary>
    /// <param name="filepath">The path of the file to which object needs to be written.</param>
    /// <param name="obj">The object to be written as json to the file.</param>
    private void writeToFile(string filepath, dynamic obj)
    {

        FileStream fileStream = null;
        StreamWriter writer = null;

        try
        {
            jsonOperationMutex.WaitOne();


            // FileMode.Create truncates an existing file, so the new JSON replaces the old content
            // entirely; FileShare.Read still lets others read during the write.
            using (FileStream fileStreamObj = fileStream = new FileStream(filepath,
                            FileMode.Create, FileAccess.Write, FileShare.Read))
            using (StreamWriter streamWriter = writer = new StreamWriter(fileStream, Encoding.Unicode))
            using (JsonWriter jsonWriter = new JsonTextWriter(streamWriter))
            {
                JsonSerializer jsonSerializer = JsonSerializer.Create(new JsonSerializerSettings());
                jsonSerializer.Serialize(jsonWriter, obj);
            };
            // Returning inside try still runs the finally block, which releases the mutex.
            return;
        }
        catch (Exception ex)
        {
            // Failures are logged and not rethrown, so a caller such as UpdateDocumentInfo cannot
            // tell that the file was not written.
            logger.Error(StringTable.amh(20641) + obj + StringTable.amh(20697) + filepath, ex);
        }
        finally
        {
            if (fileStream != null)
            {
                fileStream.Close();
                fileStream.Dispose();
                fileStream = null;
            }
            if (writer != null)
            {
                writer.Close();
                writer.Dispose();
                writer = null;
            }
            jsonOperationMutex.ReleaseMutex();
        }
    }
    #endregion

    #endregion

}
