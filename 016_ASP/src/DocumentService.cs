/*
 * Serves a web document viewer from server memory. Each load call reads a document's file
 * information, wraps it in a DocumentContext and stores that in the ASP.NET cache under a fresh
 * GUID key, which later calls receive as uri. GetDocumentInfo checks passwords and permissions
 * against the cached context and loads the document itself lazily, so it must run before the page,
 * text, annotation, form, save and download methods that read context.Document. Page images are
 * drawn onto a scaled surface and returned as PNG streams or base64 strings. Cache entries expire
 * after 30 idle minutes or when the viewer config file changes, and removal closes the document.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Caching;
using Obretec.Controls.ASP;
using Obretec.Converter;
using Obretec.Core.DOM;
using Obretec.Documents;
using Obretec.Documents.PDF;
using log4net;
using Newtonsoft.Json;
using FileInfo = Obretec.Core.DOM.FileInfo;

/// <summary>
/// Documents live in cached DocumentContext objects; the annotation synchronizer, form binder and
/// password field are shared by every call on one instance.
/// </summary>
internal class DocumentService : IDocumentViewerService
{
  private static readonly ILog log = LogManager.GetLogger(
    MethodBase.GetCurrentMethod().DeclaringType);
  /// <summary>
  /// Passed unchanged as the annotation-type argument of every page Draw call in this class.
  /// </summary>
  private const int RenderedAnnotTypes = 12904;
  /// <summary>
  /// Reused for every annotation export and import; SaveDocument sets its source name before
  /// importing.
  /// </summary>
  private AnnotSynchronizer annotSynchronizer;
  private PdfFormFieldBinder formFieldBinder;
  /// <summary>
  /// Holds the decrypted password that GetDocumentInfo last set for an encrypted document. It keeps
  /// that value between calls and is passed to LoadDocument for unencrypted documents too.
  /// </summary>
  private string password = "";
  /// <summary>
  /// Target thumbnail width in pixels; getSearchedPageImageAndInfo scales each page so its width
  /// lands on this value.
  /// </summary>
  private int imageResizeWidth = 200;

  public DocumentService()
  {
    annotSynchronizer = new AnnotSynchronizer();
    formFieldBinder = new PdfFormFieldBinder();
  }

  public static string Name()
  {
    return "gsdocumentviewer";
  }

  /// <summary>
  /// Gets the Preferences.
  /// </summary>
  public DocumentViewerPreferences ViewerPreferences
  {
    get
    {
      if (log.IsInfoEnabled) log.Info("Loading Preferences");
      DocumentViewerPreferences preferences = null;
      // A cache hit returns at once; only a miss calls ServerEventDispatcher.RaiseServerStart and
      // reaches the Add below, so reads between expirations skip the dispatcher.
      if (HttpContext.Current.Cache["docViewerPreferences"] != null)
      {
        if (log.IsInfoEnabled) log.Info("Preferences already loaded in cache");
        preferences = 
          (DocumentViewerPreferences)HttpContext.Current.Cache["docViewerPreferences"];
        return preferences;
      }
      else
      {
        if (log.IsInfoEnabled) log.Info("Loading Preferences from config file");
        preferences = ServerEventDispatcher.RaiseServerStart();
      }
      // Ties the entry to the config file in the application base directory and to a 30-minute
      // sliding window. NotRemovable keeps it from eviction under memory pressure, and the Removed
      // callback ignores it because it is not a DocumentContext.
      string dependentFilePath = AppDomain.CurrentDomain.BaseDirectory + "ObretecPDF.config";
      HttpContext.Current.Cache.Add("docViewerPreferences", preferences,
        new CacheDependency(dependentFilePath),
        Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(30),
        CacheItemPriority.NotRemovable, new CacheItemRemovedCallback(Removed));
      return preferences;
    }
  }

  /// <summary>
  /// Fallback name that SetLocalFileDocInfo uses when the file info has no FileName; the interface
  /// exposes it as ViewerSessionId.
  /// </summary>
  public string DefaultFileName { get; set; }

  // IDocumentViewerService members that this class holds under other names.
  DocumentViewerPreferences IDocumentViewerService.ViewerPreferences { get { return ViewerPreferences; } }
  /// <summary>
  /// ViewerSessionId reads and writes DefaultFileName, so setting it changes the fallback name for
  /// documents loaded afterwards on this instance.
  /// </summary>
  string IDocumentViewerService.ViewerSessionId { get { return DefaultFileName; } set { DefaultFileName = value; } }
  string IDocumentViewerService.LoadDocumentFromBase64(string base64Data) { return LoadDocumentFromBase64(base64Data); }
  string IDocumentViewerService.GetPageAnnotations(string uri, int pagenumber, string accessKey, int requestedPage) { return GetPageAnnotations(uri, pagenumber, accessKey, requestedPage); }
  /// <summary>
  /// Thumbnail saving routes to RenderPageToBitmapCropped, whose body is empty, so this call
  /// changes nothing.
  /// </summary>
  void IDocumentViewerService.SavePageThumbnail(string uri, int pagenumber, int pageNumber, Bitmap bitmap, float scaleX, float scaleY) { RenderPageToBitmapCropped(uri, pagenumber, pageNumber, bitmap, scaleX, scaleY); }

  /// <summary>
  /// Method to open document with the document uri.
  /// </summary>
  /// <param name="filePath">Document location.</param>
  /// <param name="password">Document password.</param>
  /// <returns>Cache key.</returns>
  public string LoadDocumentFromPath(string filePath, string password = "", string accessKey = "", int errorCode = 0)
  {
    // IsDocumentLoaded false marks a path-backed context: later calls reopen the file through
    // DocumentId instead of a stream.
    DocumentContext context = new DocumentContext();
    context.IsDocumentLoaded = false;
    context.DocumentId = filePath;
    string AccessKey = "";
    // The password is decrypted only for reading file info. The still-encrypted form goes to
    // AddToCache and is stored as the user or owner password, which is why GetDocumentInfo
    // compares those fields against the undecrypted accessKey.
    if (password != "")
    {
      AccessKey = CryptoHelper.Decrypt(password);
    }
    FileInfo fileInfo = DocumentManager.GetFileInfo(filePath, AccessKey, null);
    return AddToCache(context, fileInfo, password);
  }

  public string LoadDocumentFromBase64(string filePath)
  {
    // The argument is base64 document content; the decoded bytes are wrapped in a memory stream
    // and loaded like any other stream with no password.
    byte[] bytes = System.Convert.FromBase64String(filePath);
    MemoryStream stream = new MemoryStream(bytes, 0, bytes.Length);
    stream.Position = 0;
    return this.LoadDocumentFromStream(stream, "", "", 0);
  }

  public string LoadDocumentFromUrl(string url)
  {
    byte[] data = null;
    using (WebClient webClient = new WebClient())
    {
      // DownloadData reads the whole response body into memory; a failing request throws out of
      // this method before anything is cached.
      data = webClient.DownloadData(url);
    }
    MemoryStream urlStream = new MemoryStream(data);
    return this.LoadDocumentFromStream(urlStream, "", "", 0);
  }

  /// <summary>
  /// Method to open document on application path.
  /// </summary>
  /// <param name="filePath">Input document file path.</param>
  /// <returns>Unique key to get document.</returns>
  public string LoadDocumentFromVirtualPath(string filePath)
  {
    // Resolves the relative path under the ContentStream folder and rejects any result outside it.
    // The trailing separator on root keeps a sibling folder such as ContentStreamOld from passing
    // the prefix test. Example: filePath "..\web.config" resolves beside the folder, fails
    // StartsWith and throws UnauthorizedAccessException.
    string basePath = HttpContext.Current.Server.MapPath("ContentStream/");
    string path = Path.GetFullPath(basePath + filePath);
    string root = Path.GetFullPath(basePath);
    if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
      root += Path.DirectorySeparatorChar;
    if (!path.StartsWith(root, StringComparison.OrdinalIgnoreCase))
      throw new UnauthorizedAccessException("The file path is outside the content folder.");
    return LoadDocumentFromPath(path, "", "", 0);
  }

  /// <summary>
  /// Method to open document from stream.
  /// </summary>
  /// <param name="stream">Stream of the file.</param>
  /// <param name="password">Password of the document.</param>
  /// <returns>Unique string for the document.</returns>
  public string LoadDocumentFromStream(Stream stream, string password = "", string accessKey = "", int errorCode = 0)
  {
    // Rewinds the stream before reading file info, since a caller may have left it at its end.
    stream.Position = 0;
    DocumentContext context = new DocumentContext();
    // IsDocumentLoaded true marks a stream-backed context. The stream is kept in the context and
    // reread from position 0 whenever file info, the document or a download is needed. The
    // password goes to GetFileInfo exactly as received, without the decryption
    // LoadDocumentFromPath applies.
    context.IsDocumentLoaded = true;
    context.DocumentStream = stream;
    FileInfo fileInfo =
      DocumentManager.GetFileInfo(stream, password, null);

    return AddToCache(context, fileInfo, password);
  }

  private string AddToCache(
    DocumentContext context, FileInfo fileInfo, string password)
  {
    // File information is filled first, so a wrong non-empty password throws
    // InvalidPasswordException here and nothing is cached.
    SetLocalFileDocInfo(context, fileInfo, password);
    // Each load gets a new GUID key, so loading the same file twice yields two independent cache
    // entries.
    string key = Guid.NewGuid().ToString();
    try
    {
      // Same expiry rules as the preferences entry: 30 idle minutes, or any change to the config
      // file. After either, Removed closes the document.
      HttpContext.Current.Cache.Add(key, context,
        new CacheDependency(AppDomain.CurrentDomain.BaseDirectory +
        "ObretecPDF.config"),
        Cache.NoAbsoluteExpiration,
        TimeSpan.FromMinutes(30), CacheItemPriority.NotRemovable,
        new CacheItemRemovedCallback(Removed));
      // On success a non-empty password is URL-encoded and prefixed with "#". Example: key "k" and
      // password "a b" give "k##a+b", and an empty password gives "k#". If Cache.Add throws, the
      // failure is only logged and the raw password follows a single "#".
      if (password != "")
        password = "#" + HttpUtility.UrlEncode(password);
    }
    catch (Exception ex)
    {
      log.Error("Adding model to cache failed- " + ex.Message, ex);
    }

    return key + "#" + password;
  }

  private void SetLocalFileDocInfo(
    DocumentContext context, FileInfo fileInfo, string password)
  {
    try {
      // The file name is filled only while still empty. It keeps just the file part of any path
      // and falls back to DefaultFileName when the file info has none.
      if (context.DocumentInfo.fileName == "")
      {
        context.DocumentInfo.fileName = fileInfo.FileName != null
          ? Path.GetFileName(fileInfo.FileName)
          : DefaultFileName;
      }
      context.DocumentInfo.fileSize = fileInfo.FileSize;
      context.DocumentInfo.pageCount = fileInfo.PageCount;
      context.DocumentInfo.mimeType = fileInfo.MIMEType;
      context.DocumentInfo.isEncrypted = fileInfo.IsEncrypted;
      PDFFileInfo pdfFile = fileInfo as PDFFileInfo;
      // Permission and encryption details are read only for encrypted PDFs; other formats keep
      // only the size, page count, MIME type and encryption flag set above.
      if (fileInfo.IsEncrypted && pdfFile != null)
      {
        context.DocumentInfo.requiredOpenPassword = pdfFile.IsOpenPasswordRequired;
        if (pdfFile.EncryptionInfo != null)
        {
          // When no open password is needed, the permission flags come straight from the
          // encryption info. Otherwise they stay unset until a correct user password is supplied
          // below.
          if (!context.DocumentInfo.requiredOpenPassword)
          {
            context.DocumentInfo.allowFormFilling =
              pdfFile.EncryptionInfo.PasswordEncryptionInfo.IsFormFillSignAllowed;
            context.DocumentInfo.allowCommenting =
              pdfFile.EncryptionInfo.PasswordEncryptionInfo.IsCommentingAllowed;
            context.DocumentInfo.userAllowModifyDoc =
              pdfFile.EncryptionInfo.PasswordEncryptionInfo.IsModifyDocAllowed;
          }
          context.DocumentInfo.SecurityMethod = pdfFile.EncryptionInfo.EncryptionMethod.ToString();
          context.DocumentInfo.hasPermissionPassword = pdfFile.EncryptionInfo.PasswordEncryptionInfo.HasPermissionsPassword;
          context.DocumentInfo.hasOpenPassword = pdfFile.EncryptionInfo.PasswordEncryptionInfo.HasOpenPassword;
          context.DocumentInfo.encryptionLevel = pdfFile.EncryptionInfo.PasswordEncryptionInfo.EncryptionLevel.ToString();
        }

        // A correct password is stored as owner password, user password or both, as the encryption
        // info reports. Only the user case copies the permission flags.
        if (pdfFile.IsSuppliedPasswordCorrect)
        {
          if (pdfFile.EncryptionInfo.PasswordEncryptionInfo.IsOwner)
            context.DocumentInfo.ownerPassword = password;

          if (pdfFile.EncryptionInfo.PasswordEncryptionInfo.IsUser)
          {

            context.DocumentInfo.userPassword = password;
            context.DocumentInfo.allowFormFilling =
              pdfFile.EncryptionInfo.PasswordEncryptionInfo.IsFormFillSignAllowed;
            context.DocumentInfo.allowCommenting =
              pdfFile.EncryptionInfo.PasswordEncryptionInfo.IsCommentingAllowed;
            context.DocumentInfo.userAllowModifyDoc =
              pdfFile.EncryptionInfo.PasswordEncryptionInfo.IsModifyDocAllowed;
          }
        }
        else if (password != "")
        {
          log.Error(
            "Password is invalid.");
          throw new InvalidPasswordException();
        }
      }
    }
    catch (InvalidPasswordException)
    {
      // Password failures propagate to the caller. Any other error is logged and swallowed,
      // leaving the context partly filled.
      throw;
    }
    catch (Exception ex)
    {
      log.Error("Password is invalid." + ex.Message, ex);
    }
  }

  /// <summary>
  /// Writes the listed fields of a populated info model back into the cached context, so
  /// GetPageInfo later returns the same metadata. Fields not listed here, such as title and page
  /// count, are not copied.
  /// </summary>
  private void CopyDocumentInfo(DocumentContext context, DocumentInfoModel docInfo)
  {
    context.DocumentInfo.author = docInfo.author;
    context.DocumentInfo.containsAnnots = docInfo.containsAnnots;
    context.DocumentInfo.containsBookmarks = docInfo.containsBookmarks;
    context.DocumentInfo.containsForm = docInfo.containsForm;
    context.DocumentInfo.createdDate = docInfo.createdDate;
    context.DocumentInfo.creator = docInfo.creator;
    context.DocumentInfo.fileName = docInfo.fileName;
    context.DocumentInfo.fileSize = docInfo.fileSize;
    context.DocumentInfo.formatType = docInfo.formatType;
    context.DocumentInfo.keywords = docInfo.keywords;
  }

  /// <summary>
  /// Formats only the minutes, seconds and milliseconds components: an Elapsed of 1 h 2 min 3.004 s
  /// prints "2 min 3 sec 4 ms".
  /// </summary>
  private static string FormatElapsed(Stopwatch stopwatch)
  {
    return stopwatch.Elapsed.Minutes.ToString() + " min " +
      stopwatch.Elapsed.Seconds.ToString() + " sec " +
      stopwatch.Elapsed.Milliseconds.ToString() + " ms";
  }

  /// <summary>
  /// Loads the document if needed and returns its information.
  /// </summary>
  public DocumentInfoModel GetDocumentInfo(string uri, int pagenumber, string accessKey)
  {
    if (log.IsInfoEnabled)
      log.Info("Loading document info");
    Stopwatch stopwatch = new Stopwatch();
    stopwatch.Start();
    if (log.IsInfoEnabled)
      log.Info("Timer started");

    // Builds the model returned to the client in three steps: password checks, then a lazy
    // document load, then metadata and permissions. Each password failure returns early with
    // renderingStatus 6 and errorCode 1040.
    DocumentInfoModel docInfo = new DocumentInfoModel();
    // uri is the key returned by AddToCache; the context it finds is changed in place throughout
    // this method.
    DocumentContext context = (DocumentContext)HttpContext.Current.Cache[uri];
    IDocument document;
    try
    {
      if (context == null)
      {
        string AccessKey = "";
        if (accessKey != "")
        {
          AccessKey = CryptoHelper.Decrypt(accessKey);
        }
        FileInfo fileInfo = null;
        if (context.IsDocumentLoaded)
        {
          context.DocumentStream.Position = 0;
          fileInfo = DocumentManager.GetFileInfo(context.DocumentStream, AccessKey, null);
        }
        else
        {
          fileInfo = DocumentManager.GetFileInfo(context.DocumentId, AccessKey, null);
        }
        SetLocalFileDocInfo(context, fileInfo, accessKey);
      }
    }
    catch (InvalidPasswordException)
    {
      // A password failure while reading file info stops the timer and returns only the status
      // pair; no document is loaded.
      stopwatch.Stop();
      if (log.IsInfoEnabled)
        log.Info("InvalidPassword while reading file info");
      docInfo.renderingStatus = 6;
      docInfo.errorCode = 1040;
      return docInfo;
    }

    if (context != null)
    {
      if (context.DocumentInfo.isEncrypted)
      {
        if (log.IsInfoEnabled)
          log.Info("Encrypted Document");

        // An access key equal to the stored user or owner password skips rereading. Any other key
        // is decrypted and the file info reread, which validates it and refreshes the stored
        // permissions through SetLocalFileDocInfo.
        if (accessKey != "")
        {
          if (log.IsInfoEnabled)
            log.Info("Document is encrypted Password Supplied");
          if (context.DocumentInfo.userPassword != accessKey
            && context.DocumentInfo.ownerPassword != accessKey)
          {
            try
            {
              FileInfo fileInfo = null;
              string AccessKey = "";
              if (accessKey != "")
              {
                AccessKey = CryptoHelper.Decrypt(accessKey);
              }
              if (context.IsDocumentLoaded)
              {
                // Rewinds because earlier reads of the shared stream leave its position at the
                // end.
                context.DocumentStream.Position = 0;
                fileInfo = DocumentManager.GetFileInfo(context.DocumentStream, AccessKey, null);
              }
              else
              {
                fileInfo = DocumentManager.GetFileInfo(context.DocumentId, AccessKey, null);
              }
              SetLocalFileDocInfo(context, fileInfo, accessKey);
            }
            catch (InvalidPasswordException)
            {
              stopwatch.Stop();
              if (log.IsInfoEnabled)
                log.Info("InvalidPassword");
              docInfo.renderingStatus = 6;
              docInfo.errorCode = 1040;
              return docInfo;
            }
          }
        }
        else if (context.DocumentInfo.requiredOpenPassword)
        {
          stopwatch.Stop();
          if (log.IsInfoEnabled)
            log.Info("Document needs a password to be opened");
          docInfo.renderingStatus = 6;
          docInfo.errorCode = 1040;
          return docInfo;
        }

        // Only a user-password match applies the document's restricted permissions; an owner match
        // gets full rights further down.
        if (context.DocumentInfo.userPassword == accessKey)
        {
          docInfo.userAllowModifyDoc = context.DocumentInfo.userAllowModifyDoc;
          docInfo.allowCommenting = context.DocumentInfo.allowCommenting;
          docInfo.allowFormFilling = context.DocumentInfo.allowFormFilling;
        }
        // This setting can only raise userAllowModifyDoc to true, and it also writes that value
        // into the cached context.
        if (ViewerPreferences.Security.ForceFullUserPermissions)
        {
          docInfo.userAllowModifyDoc = ViewerPreferences.Security.ForceFullUserPermissions;
          context.DocumentInfo.userAllowModifyDoc = ViewerPreferences.Security.ForceFullUserPermissions;
        }
        docInfo.SecurityMethod = context.DocumentInfo.SecurityMethod;
        docInfo.hasOpenPassword = context.DocumentInfo.hasOpenPassword;
        docInfo.hasPermissionPassword = context.DocumentInfo.hasPermissionPassword;
        docInfo.encryptionLevel = context.DocumentInfo.encryptionLevel;
      }

      // For PDFs these values are provisional: the PDF branch below overwrites author, subject and
      // title from the document's own info.
      docInfo.fileName = context.DocumentInfo.fileName;
      docInfo.author = context.DocumentInfo.author;
      docInfo.subject = context.DocumentInfo.subject;
      docInfo.title = context.DocumentInfo.title;
      docInfo.fileSize = context.DocumentInfo.fileSize;
    }

    // The document is loaded once per context and stored on it, so later calls reuse it. password
    // here is the instance field, set only when the document is encrypted and a key was supplied.
    document = context.Document;
    if (document == null)
    {
      if (log.IsInfoEnabled)
        log.Info("Loading document - " + FormatElapsed(stopwatch));
      if (context.DocumentInfo.isEncrypted && accessKey != "")
      {
        password = CryptoHelper.Decrypt(accessKey);
        if (log.IsInfoEnabled)
          log.Info("Password decrypted - " + FormatElapsed(stopwatch));
      }
      if (log.IsInfoEnabled)
        log.Info("Loading document");
      if (context.IsDocumentLoaded)
      {
        // Stream-backed contexts rewind before loading because GetFileInfo may already have read
        // the stream.
        context.DocumentStream.Position = 0;
        document = DocumentManager.LoadDocument(null, context.DocumentStream, password, null);
        if (log.IsInfoEnabled)
          log.Info("Document loaded - " + FormatElapsed(stopwatch));
      }
      else
      {
        document = DocumentManager.LoadDocument(context.DocumentId, null, password, null);
        if (log.IsInfoEnabled)
          log.Info("Document loaded - " + FormatElapsed(stopwatch));
      }
      context.Document = document;
    }

    docInfo.formatType = document.FormatType;
    if (document is PDF)
    {
      PDF pdf = document as PDF;
      // Applies the force-full-permission setting to the loaded PDF before its info is read.
      pdf.Preferences.PasswordSettings.ForceFullPermission =
        ViewerPreferences.Security.ForceFullUserPermissions;
      PDFDocInfo pdfDocInfo = (PDFDocInfo)pdf.DocInfo;
      docInfo.containsForm = pdfDocInfo.ContainsFormFields;
      docInfo.containsBookmarks = pdfDocInfo.ContainsBookmarks;
      docInfo.containsAnnots = pdfDocInfo.ContainsAnnotations;
      docInfo.title = pdfDocInfo.Title;
      docInfo.subject = pdfDocInfo.Subject;
      docInfo.keywords = pdfDocInfo.Keywords;
      docInfo.author = pdfDocInfo.Author;
      docInfo.createdDate = pdfDocInfo.CreationDate;
      docInfo.modifiedDate = pdfDocInfo.ModifiedDate;
      docInfo.creator = pdfDocInfo.Creator;
      docInfo.producer = pdfDocInfo.Producer;
    }

    // PowerPoint documents get status 3 and all others 4. UpdatePageState writes 4 when rendering
    // completes, and the page helpers wait on PowerPoint loads.
    if (document.FormatType == Obretec.Core.FormatType.PowerPoint)
    {
      docInfo.renderingStatus = 3;
      context.DocumentInfo.renderingStatus = 3;
    }
    else
    {
      docInfo.renderingStatus = 4;
      context.DocumentInfo.renderingStatus = 4;
    }
    docInfo.mimeType = document.MimeType;
    docInfo.pageCount = document.Count;
    docInfo.fileExtension = document.FileExtension;

    if (log.IsInfoEnabled)
      log.Info("Document info populated - " + FormatElapsed(stopwatch));

    // Copies the gathered metadata back into the context before it is re-added to the cache.
    CopyDocumentInfo(context, docInfo);

    if (log.IsInfoEnabled)
      log.Info("Document info copied - " + FormatElapsed(stopwatch));

    // Cache.Add leaves an existing entry untouched, so while uri is still cached this adds
    // nothing. The changes above persist because context is the cached object itself.
    HttpContext.Current.Cache.Add(uri, context,
      new CacheDependency(AppDomain.CurrentDomain.BaseDirectory + "ObretecPDF.config"),
      Cache.NoAbsoluteExpiration,
      TimeSpan.FromMinutes(30), CacheItemPriority.NotRemovable,
      new CacheItemRemovedCallback(Removed));

    // && binds tighter than ||, so this reads (encrypted and owner key) or not encrypted. Owners
    // and unencrypted documents get all three permissions, overriding anything set earlier.
    if (context.DocumentInfo.isEncrypted && 
      context.DocumentInfo.ownerPassword == accessKey || 
      !context.DocumentInfo.isEncrypted)
    {
      docInfo.allowCommenting = true;
      docInfo.allowFormFilling = true;
      docInfo.userAllowModifyDoc = true;
    }

    log.Info("Get DocumentInfo " + uri + "-" + pagenumber);
    TimeSpan elapsed = stopwatch.Elapsed;
    string elapsedText = elapsed.Minutes + " min " + elapsed.Seconds + " sec " + elapsed.Milliseconds + " ms";
    if (log.IsInfoEnabled)
      log.Info("Total time taken: " + elapsedText);
    return docInfo;
  }

  public string[] DeleteDocument(string uri, int pagenumber)
  {
    // Slot 0 holds "uri_pagenumber", slot 1 the source file name and slot 2 its full path. Slots 1
    // and 2 stay null for stream-loaded documents and when uri is not cached.
    string[] urls = new string[3];
    if (HttpContext.Current.Cache[uri] != null)
    {
      DocumentContext context = (DocumentContext)HttpContext.Current.Cache[uri];
      if (!string.IsNullOrEmpty(context.DocumentId))
      {
        System.IO.FileInfo sourceFile = new System.IO.FileInfo(context.DocumentId);
        urls[1] = sourceFile.Name;
        urls[2] = context.DocumentId;
      }
      // The document is closed and any backing stream released before the entry is removed.
      // Cache.Remove then also runs the Removed callback for this context.
      context.Document.CloseDocument();
      if (context.DocumentStream != null)
      {
        context.DocumentStream.Close();
        context.DocumentStream.Dispose();
      }
      HttpContext.Current.Cache.Remove(uri);
    }
    urls[0] = uri + "_" + pagenumber;
    log.Info("Closing document " + uri + "-" + pagenumber);
    return urls;
  }

  private Obretec.Core.Graphics.Size GetPDFPageSize(PDFPage pdfPage)
  {
    // Converts the page size from points to screen pixels at the desktop DPI: 612 by 792 points at
    // 96 DPI gives 816 by 1056 pixels.
    System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwndInternal(IntPtr.Zero);
    float dpi = graphics.DpiX;
    float width = pdfPage.GetWidth(PDFMeasurementUnit.Points) * (dpi / 72f);
    float height = pdfPage.GetHeight(PDFMeasurementUnit.Points) * (dpi / 72f);
    graphics.Dispose();
    return new Obretec.Core.Graphics.Size(width, height);
  }

  private void Removed(string key,
        object value,
        CacheItemRemovedReason reason)
  {
    // Runs whenever an entry leaves the cache, whether by expiry, dependency change or explicit
    // removal. Only DocumentContext values are closed, and a close failure, including one from a
    // null Document, is only logged.
    if (value != null && value is DocumentContext)
    {
      try
      {
        ((DocumentContext)value).Document.CloseDocument();
      }
      catch (Exception e)
      {
        log.Error("Closing document failed-" + e.Message, e);
      }
    }
  }

  public void UpdatePageState(string uri, int pagenumber, int loadedPageCount, bool renderingComplete)
  {
    try
    {
      DocumentContext context = (DocumentContext)HttpContext.Current.Cache[uri];
      if (context != null)
      {
        // The page count only grows: a stored 5 with loadedPageCount 8 becomes 8, while
        // loadedPageCount 3 leaves it at 5.
        if (context.DocumentInfo.pageCount <= loadedPageCount)
          context.DocumentInfo.pageCount = loadedPageCount;
        // Status switches to 4 when rendering is complete and otherwise keeps its value. A missing
        // context is ignored and any error is logged.
        context.DocumentInfo.renderingStatus = renderingComplete ? 4 : context.DocumentInfo.renderingStatus;
      }
    }
    catch (Exception ex)
    {
      log.Error("Updating rendering state failed- " + ex.Message, ex);
    }
  }

  public Stream GetDocumentStream(string uri, int pagenumber)
  {
    // Returns null regardless of arguments.
    return null;
  }

  public bool IsPageCached(string uri, int pagenumber, int pageNumber)
  {
    // Reports every page as cached regardless of arguments.
    return true;
  }

  /// <summary>
  /// The members from here to SavePageText have empty bodies, so calls to them change nothing.
  /// </summary>
  public void UpdateDocumentInfo(string uri, int pagenumber, DocumentInfoModel documentInfo)
  {
  }

  public void SetBookmarks(string uri, int pagenumber, List<Obretec.Controls.ASP.Bookmark> bookmarks)
  {
  }

  public void SavePageViewImage(string uri, int pagenumber, int pageNumber, Bitmap bitmap, float scaleX, float scaleY)
  {
  }

  public void SavePagePrintImage(string uri, int pagenumber, int pageNumber, Bitmap bitmap, float scaleX, float scaleY)
  {
  }

  public void RenderPageToBitmapCropped(string uri, int pagenumber, int pageNumber, Bitmap bitmap, float scaleX, float scaleY)
  {
  }

  public void SavePageFormFields(string uri, int pagenumber, int pageNumber, string image)
  {
  }

  public void SavePageAnnotations(string uri, int pagenumber, int pageNumber, string text)
  {
  }

  public void SavePageText(string uri, int pagenumber, int pageNumber, PageTextResponse pageText)
  {
  }

  public string GetDocumentBookmarks(string uri, int pagenumber, string password)
  {
    // Only PDFs yield bookmarks. For other formats, a failed bookmark read or a missing cache
    // entry, the method returns an empty string rather than JSON.
    StringBuilder response = new StringBuilder();
    try
    {
      IDocument document = ((DocumentContext)HttpContext.Current.Cache[uri]).Document;
      BookmarkTreeBuilder gsBookmarks = null;
      if (document is PDF)
      {
        PDF doc = document as PDF;
        try
        {
          gsBookmarks = new BookmarkTreeBuilder(doc.GetFirstBookmark());
          log.Info("Fetching document bookmarks" + uri + "-" + pagenumber);
        }
        catch (Exception ex)
        {
          log.Error("Fetching document bookmarks failed" + uri + "-" + pagenumber, ex);
        }
      }
      if (gsBookmarks != null)
      {
        using (StringWriter textWriter = new StringWriter(response))
        {
          using (JsonWriter jsonWriter = new JsonTextWriter(textWriter))
          {
            JsonSerializer ser = JsonSerializer.Create(new JsonSerializerSettings());
            // Serializes the builder's root bookmark list with default settings straight into the
            // response buffer.
            ser.Serialize(jsonWriter, gsBookmarks.RootBookmarks);
          }
        }
      }
    }
    catch (Exception ex)
    {
      log.Error("Geting BookMark Failed- " + ex.Message, ex);
    }
    return response.ToString();
  }

  /// <summary>
  /// Get LoadedDocument info 
  /// </summary>
  /// <param name="uri"></param>
  /// <returns></returns>
  public DocumentInfoModel GetPageInfo(string uri, int pagenumber)
  {
    DocumentInfoModel gsDocInfo = 
      new DocumentInfoModel();
    try
    {
      DocumentContext context = (DocumentContext)HttpContext.Current.Cache[uri];

      // Without a loaded document the method returns a new empty model. Otherwise it returns the
      // context's stored info with pageCount and loadedPageCount both set to the document's
      // current page count. A missing cache entry is logged and also yields the empty model.
      if (context.Document != null)
      {
        gsDocInfo = context.DocumentInfo;
        gsDocInfo.pageCount = context.Document.Count;
        gsDocInfo.loadedPageCount = context.Document.Count;
      }
      if (log.IsInfoEnabled) log.Info("Get DocumentInfo " + uri + "-" + pagenumber);
    }
    catch (Exception ex)
    {
      log.Error("Get Doc Info Failed- " + ex.Message, ex);
    }

    return gsDocInfo;
  }

  /// <summary>
  /// Method returns page image together with its thumbnail image.
  /// </summary>
  /// <param name="uri">Document uri</param>
  /// <param name="requestedPage">Page number</param>
  /// <returns>Page image and its information.</returns>
  public PageImageAndInfoResponse GetPageImageAndInfo(string uri, int pagenumber, string accessKey, int requestedPage, bool allowAnnotations, bool allowFormFields)
  {
    PageImageAndInfoResponse pageImageAndInfoResponse = new PageImageAndInfoResponse();
    try
    {
      // Renders at viewing DPI with the caller's annotation and form-field flags, then maps the
      // helper's fields. Height and width come from VerticalDpi and HorizontalDpi, pageNumber from
      // PixelHeight (the zero-based index, so requestedPage 3 gives 2), loadedPageCount from
      // PixelWidth and renderingComplete from IsGrayscale.
      PageImage pageImageInfo = getPageImageAndInfo(uri, requestedPage, false, true, allowAnnotations, allowFormFields);
      pageImageAndInfoResponse.height = pageImageInfo.VerticalDpi;
      pageImageAndInfoResponse.pageNumber = pageImageInfo.PixelHeight;
      pageImageAndInfoResponse.width = pageImageInfo.HorizontalDpi;
      pageImageAndInfoResponse.loadedPageCount = pageImageInfo.PixelWidth;
      pageImageAndInfoResponse.renderingComplete = pageImageInfo.IsGrayscale;
      if (pageImageInfo.ImageStream != null)
      {
        pageImageAndInfoResponse.image = Convert.ToBase64String(pageImageInfo.ImageStream.ToArray());
        // A thumbnail is rendered only when the main image was produced. A requestedPage below 1
        // makes the helper return null, and the resulting exception is logged, so the caller gets
        // an empty response.
        PageImage thumbnailInfo = getSearchedPageImageAndInfo(uri, requestedPage, true, true);
        if (thumbnailInfo.ImageStream != null)
        {
          pageImageAndInfoResponse.thumbnailImage = Convert.ToBase64String(thumbnailInfo.ImageStream.ToArray());
        }
      }
      log.Info("Rendering page images " + uri + "-" + pagenumber + "-" + requestedPage);
    }
    catch (Exception ex)
    {
      log.Error("Result:Rendering Image failed" + ex.Message, ex);
    }
    return pageImageAndInfoResponse;
  }

  public string GetPageFormFields(string uri, int pagenumber, string accessKey, int requestedPage)
  {
    try
    {
      // Form fields come from the PDF in the cached context. Unlike the image methods, errors are
      // logged and rethrown.
      PDF doc = ((DocumentContext)HttpContext.Current.Cache[uri]).Document as PDF;
      log.Info("Fetching page form fields " + uri + "-" + pagenumber + "-" + requestedPage);
      return formFieldBinder.ExportFormFieldsJson(doc, requestedPage);
    }
    catch (Exception ex)
    {
      log.Error("Fetching page form fields failed- " + ex.Message, ex);
      throw;
    }
  }

  public PageTextResponse GetPageText(string uri, int pagenumber, string accessKey, int requestedPage)
  {
    // requestedPage is one-based: page 1 reads Pages[0]. The whole document's text is requested on
    // each call, and only the one page is converted.
    PageText searchResults = ((DocumentContext)HttpContext.Current.Cache[uri]).Document
      .GetDocumentText(default(CancellationToken?)).Pages[requestedPage - 1];
    log.Info("Searching page text" + uri + "-" + pagenumber + "-" + requestedPage);
    AnnotationConverter pageFactory = new AnnotationConverter();
    return pageFactory.ConvertPageText(searchResults);
  }

  public string GetPageAnnotations(string uri, int pagenumber, string accessKey, int requestedPage)
  {
    // A document that is not a PDF reaches the exporter as null.
    PDF doc = ((DocumentContext)HttpContext.Current.Cache[uri]).Document as PDF;
    log.Info("Fetching page annotations " + uri + "-" + pagenumber + "-" + requestedPage);
    return annotSynchronizer.ExportAnnotationsJson(doc, requestedPage);
  }

  /// <summary>
  /// Method returns the page image stream.
  /// </summary>
  public MemoryStream GetPageImageStream(string uri, int pagenumber, string accessKey, int requestedPage)
  {
    try
    {
      // Image-stream requests render at printing DPI with annotations but without form fields. The
      // stream is rewound so the caller reads it from the start.
      PageImage pageImage = getPageImageAndInfo(uri, requestedPage, true, true, true, false);
      pageImage.ImageStream.Position = 0;
      log.Info("Rendering page images " + uri + "-" + pagenumber + "-" + requestedPage);
      return pageImage.ImageStream;
    }
    catch (Exception ex)
    {
      log.Error("Rendering image failed" + ex.Message, ex);
      throw;
    }
  }

  /// <summary>
  /// Returns the thumbnail image of a page.
  /// </summary>
  public PageImageAndInfoResponse GetPageThumbnail(string uri, int pagenumber, string accessKey, int requestedPage)
  {
    PageImageAndInfoResponse pageInfo = new PageImageAndInfoResponse();
    try
    {
      // Uses the same field mapping as GetPageImageAndInfo but fills only thumbnailImage;
      // rendering errors are logged and an empty response is returned.
      PageImage pageImageInfo = getSearchedPageImageAndInfo(uri, requestedPage, true, true);
      pageInfo.height = pageImageInfo.VerticalDpi;
      pageInfo.pageNumber = pageImageInfo.PixelHeight;
      pageInfo.width = pageImageInfo.HorizontalDpi;
      pageInfo.loadedPageCount = pageImageInfo.PixelWidth;
      pageInfo.renderingComplete = pageImageInfo.IsGrayscale;
      if (pageImageInfo.ImageStream != null)
      {
        pageInfo.thumbnailImage = Convert.ToBase64String(pageImageInfo.ImageStream.ToArray());
      }
      log.Info("Rendering thumbnail image " + uri + "-" + pagenumber + "-" + requestedPage);
    }
    catch (Exception ex)
    {
      log.Error("Rendering thumbnail image failed- " + ex.Message, ex);
    }
    return pageInfo;
  }

  /// <summary>
  /// Applies the document changes and saves the document.
  /// </summary>
  public SaveDocumentResponse SaveDocument(string uri, int pagenumber, string accessKey, string annotations)
  {
    NeedUsernameEventArgs eventArgs = new NeedUsernameEventArgs();
    eventArgs.SetHttpContext(HttpContext.Current);
    eventArgs.SetDocumentId(uri);
    // The username returned by the dispatcher becomes the source name stamped on imported
    // annotations.
    annotSynchronizer.SetSourceName(ServerEventDispatcher.RequestUsername(eventArgs));

    SaveDocumentResponse saveDocumentResponse = new SaveDocumentResponse();
    // The annotations argument is a JSON DocumentChanges object carrying redact regions,
    // form-field values and annotations, applied below in that order.
    DocumentChanges annotationResults = JsonConvert.DeserializeObject<DocumentChanges>(annotations);
    PDF doc = ((DocumentContext)HttpContext.Current.Cache[uri]).Document as PDF;
    // Points are set first so the redact rectangles are read in PDF points.
    doc.MeasurementUnit = PDFMeasurementUnit.Points;
    List<RedactRegion> redactRegions = annotationResults.redactRegions;
    if (redactRegions != null)
    {
      foreach (var redactRegion in redactRegions)
      {
        // Each region is redacted on its page with a gray outline and white fill, drawn or skipped
        // according to its isStroke and isFill flags.
        doc.RedactRegion(redactRegion.pagenumber.ToString(), new System.Drawing.RectangleF(
          redactRegion.x,
          redactRegion.y,
          redactRegion.width,
          redactRegion.height),
          new System.Drawing.Pen(System.Drawing.Color.Gray),
          new System.Drawing.SolidBrush(System.Drawing.Color.White),
          redactRegion.isStroke,
          redactRegion.isFill
          );
      }
    }

    List<FieldKeyValuePair> formfields = annotationResults.formfields;
    // The binder is called on every save with whatever form-field list was sent.
    formFieldBinder.FillFormFields(doc, formfields);

    List<AnnotsKeyValPair> annotations1 = annotationResults.annotations;
    if (annotations1 != null && annotations1.Count > 0)
    {
      annotSynchronizer.ImportAnnotations(doc, annotations1);
    }

    // The increment affects only the returned key and the log line: pagenumber 4 gives documentKey
    // "uri_5".
    pagenumber++;
    Stream stream = new MemoryStream();
    // The edited PDF is saved to memory and handed to the after-save event; the cached document
    // itself keeps the edits.
    doc.Save(stream);
    AfterDocumentSaveEventArgs eventArgss = new AfterDocumentSaveEventArgs();
    eventArgss.SetHttpContext(HttpContext.Current);
    eventArgss.CopyDocStream(stream);
    eventArgss.SetDocumentId(uri);
    ServerEventDispatcher.DispatchAfterDocumentSave(eventArgss);

    log.Info("Updating FormFields" + uri + "-" + pagenumber);

    saveDocumentResponse.documentKey = uri + "_" + pagenumber;
    return saveDocumentResponse;
  }

  private PageImage getPageImageAndInfo(string uri, int pagenumber,
    bool isPrinting, bool getImage, bool allowAnnotations = false, bool allowFormFields = false)
  {
    // Page numbers are one-based; anything below 1 returns null before the cache is touched.
    int actualPageCount = pagenumber;
    int minPageCount = 1;

    if (actualPageCount < minPageCount)
      return null;

    PageImage pageImageAndInfo = new PageImage();
    IPage page = null;

    try
    {
      IDocument
        doc = ((DocumentContext)HttpContext.Current.Cache[uri]).Document;

      // Converts to a zero-based index, which UpdatePage, the indexer, DisposePage and PixelHeight
      // all use.
      pagenumber = pagenumber - 1;
      doc.UpdatePage(pagenumber);

      // An entry that is not an IPage takes the else branch below, which reports no image.
      if (doc[pagenumber] is IPage)
        page = doc[pagenumber] as IPage;

      if (null != page)
      {

        int height = (int)page.PageHeight;
        int width = (int)page.PageWidth;

        // PDF pages are measured through GetPDFPageSize, so their pixel size follows screen DPI;
        // other pages use PageWidth and PageHeight as given.
        if (page is PDFPage)
        {
          PDFPage pdfPage = page as PDFPage;
          Obretec.Core.Graphics.Size size = GetPDFPageSize(pdfPage);
          height = (int)size.Height;
          width = (int)size.Width;
        }

        float rdpi = 96;
        if (!isPrinting)
          rdpi = ViewerPreferences.Rendering.ViewingDPI;
        else
          rdpi = ViewerPreferences.Rendering.PrintingDPI;
        float scaling = 1.0f;
        // Scale is the target DPI over 96: a ViewingDPI of 144 gives 1.5, so an 816 by 1056 page
        // renders into a 1224 by 1584 image.
        scaling = (float)rdpi / (float)96;
        // These fields carry other data here: HorizontalDpi and VerticalDpi hold the unscaled page
        // width and height, PixelWidth the page count and PixelHeight the zero-based index.
        pageImageAndInfo.HorizontalDpi = width;
        pageImageAndInfo.VerticalDpi = height;
        pageImageAndInfo.PixelWidth = doc.Count;
        pageImageAndInfo.PixelHeight = pagenumber;

        if (getImage)
        {
          Obretec.Core.Graphics.Size graphicsSize =
            new Obretec.Core.Graphics.Size((int)(width * scaling),
                   (int)(height * scaling));
          Obretec.Core.Image.IImage newImage = Obretec.Documents.Framework.Graphics.CreateImage(graphicsSize);
          Obretec.Core.Graphics.IGraphicsSurface surface = newImage.GetGraphicsSurface();

          // The surface is scaled so the page draws in unscaled units while filling the larger
          // image.
          surface.CurrentGraphicsState.Scale(scaling, scaling);

          surface.StartDrawing();
          page.Draw(surface, default(CancellationToken?), allowAnnotations, allowFormFields, RenderedAnnotTypes, false, isPrinting);
          // Unless the license reports the ultimate edition or a trial, a mark is drawn over the
          // page area in unscaled units before drawing ends.
          if (!Obretec.Licensing.License.Instance.IsUltimateEdition &&
              !Obretec.Licensing.License.Instance.IsTrial)
          {
            Obretec.Licensing.License.Instance.AddTrialMark(surface,
              new Obretec.Core.Graphics.Size((float)width, (float)height));
          }
          surface.EndDrawing();
          surface.Dispose();
          Bitmap image = newImage.GetNativeImage() as Bitmap;
          // The page is released once drawn. The bitmap is then encoded as PNG into a memory
          // stream left at its end position.
          doc.DisposePage(pagenumber);
          MemoryStream ms = new MemoryStream();
          image.Save(ms, ImageFormat.Png);
          pageImageAndInfo.ImageStream = ms;
          image.Dispose();
        }
      }
      else
      {
        // With no page available, PowerPoint documents get a short wait. When the index is past
        // the loaded count, each of three passes waits up to 200 ms on LoadCompletedNotifier,
        // since pCount is read before the loop.
        if (doc.FormatType == Obretec.Core.FormatType.PowerPoint)
        {
          int pCount = doc.Count;
          if (pagenumber >= pCount)
          {
            for (int i = 1; i <= 3; i++)
            {
              if (pagenumber >= pCount)
              {
                doc.LoadCompletedNotifier.WaitOne(200);
              }
              else
              {
                i = 3;
                pageImageAndInfo.IsGrayscale = true;
                break;
              }
            }
            // IsGrayscale serves as a load-complete flag. It is set when the reread doc.Count
            // equals the zero-based index, for example index 5 with 5 pages loaded, and
            // UpdatePageState then marks rendering complete.
            if (doc.Count == pagenumber)
              pageImageAndInfo.IsGrayscale =
                true;
          }
          if (pageImageAndInfo.IsGrayscale)
          {
            UpdatePageState(uri, 1, pageImageAndInfo.PixelWidth,
              pageImageAndInfo.IsGrayscale);
          }
        }
        // Width and height of -1 tell the caller that no image was rendered for this page.
        pageImageAndInfo.HorizontalDpi = -1;
        pageImageAndInfo.VerticalDpi = -1;
        pageImageAndInfo.PixelWidth = doc.Count;
        pageImageAndInfo.PixelHeight = pagenumber;
      }

      log.Info("Result:Rendering page image" + uri + "-" + pagenumber);
    }
    catch (Exception e)
    {
      // Errors are logged and the partly filled PageImage is returned, unlike the thumbnail
      // helper, which rethrows.
      log.Error("Result:Rendering page image failed" + e.Message, e);
    }

    return pageImageAndInfo;
  }

  private PageImage getSearchedPageImageAndInfo(
    string uri, int pageNumber, bool getImage, bool allowAnnotations = true)
  {
    try
    {
      // Thumbnail variant of getPageImageAndInfo; a page number below 1 returns an empty PageImage
      // rather than null.
      PageImage pageImageAndInfo = new PageImage();
      IDocument
        doc = ((DocumentContext)HttpContext.Current.Cache[uri]).Document;
      IPage page = null;

      int actualPageCount = pageNumber;

      int minPageCount = 1;

      if (actualPageCount >= minPageCount)
      {
        pageNumber--;
        doc.UpdatePage(pageNumber);


        if (doc[pageNumber] is IPage)
          page = doc[pageNumber] as IPage;

        if (null != page)
        {
          int height = (int)page.PageHeight;
          int width = (int)page.PageWidth;
          if (page is PDFPage)
          {
            PDFPage pdfPage = page as PDFPage;
            Obretec.Core.Graphics.Size size = GetPDFPageSize(pdfPage);
            height = (int)size.Height;
            width = (int)size.Width;
          }
          float scaling = 1.0f;
          float rdpi = 96;
          scaling = 1.0f;
          pageImageAndInfo.HorizontalDpi = width;
          pageImageAndInfo.VerticalDpi = height;
          pageImageAndInfo.PixelWidth = doc.Count;
          pageImageAndInfo.PixelHeight = pageNumber;
          // Scale is chosen so the width lands on imageResizeWidth. An 816-pixel-wide page gives
          // rdpi about 23.5 and scaling about 0.245, so an 816 by 1056 page renders at about 200
          // by 258.
          rdpi = (((float)imageResizeWidth / (float)width)) * rdpi;
          scaling = (float)rdpi / (float)96;
          if (getImage)
          {
            Obretec.Core.Graphics.Size graphicsSize =
              new Obretec.Core.Graphics.Size((int)(width * scaling),
                     (int)(height * scaling));
            Obretec.Core.Image.IImage newImage = Obretec.Documents.Framework.Graphics.CreateImage(graphicsSize);
            Obretec.Core.Graphics.IGraphicsSurface surface = newImage.GetGraphicsSurface();
            surface.CurrentGraphicsState.Scale(scaling, scaling);

            surface.StartDrawing();
            // Thumbnails draw with the printing flag set and form fields off.
            page.Draw(surface, default(CancellationToken?), allowAnnotations, false, RenderedAnnotTypes, false, true);
            if (!Obretec.Licensing.License.Instance.IsUltimateEdition &&
              !Obretec.Licensing.License.Instance.IsTrial)
            {
              Obretec.Licensing.License.Instance.AddTrialMark(surface,
                new Obretec.Core.Graphics.Size((float)width, (float)height));
            }
            surface.EndDrawing();
            surface.Dispose();
            Bitmap image = newImage.GetNativeImage() as Bitmap;

            doc.DisposePage(pageNumber);
            MemoryStream ms = new MemoryStream();
            image.Save(ms, ImageFormat.Png);
            pageImageAndInfo.ImageStream = ms;
            image.Dispose();
          }
        }
        else
        {
          if (doc.FormatType == Obretec.Core.FormatType.PowerPoint)
          {
            int pCount = doc.Count;
            if (pageNumber >= pCount)
            {
              for (int i = 1; i <= 3; i++)
              {
                if (pageNumber >= pCount)
                {
                  doc.LoadCompletedNotifier.WaitOne(200);
                }
                else
                {
                  i = 3;
                  pageImageAndInfo.IsGrayscale = true;
                  break;
                }
              }
              if (doc.Count == pageNumber)
                pageImageAndInfo.IsGrayscale = true;
            }
            if (pageImageAndInfo.IsGrayscale)
            {
              UpdatePageState(uri, 1, pageImageAndInfo.PixelWidth,
                pageImageAndInfo.IsGrayscale);
            }
          }
          pageImageAndInfo.HorizontalDpi = -1;
          pageImageAndInfo.VerticalDpi = -1;
          pageImageAndInfo.PixelWidth = doc.Count;
          pageImageAndInfo.PixelHeight = pageNumber;
        }
      }

      log.Info("Result:Rendering thumbnail image" + uri + "-" + pageNumber);
      return pageImageAndInfo;
    }
    catch
    {
      // Errors are logged with the page number and rethrown.
      log.Error("Result:Rendering page image" + uri + "-" + pageNumber);
      throw;
    }
  }

  public DownloadDocumentInfo
    PrepareDownload(
    string uri, int pagenumber, string password, string fileName)
  {
    DownloadDocumentInfo documentInfo = new DownloadDocumentInfo();

    DocumentContext context = (DocumentContext)HttpContext.Current.Cache[uri.ToString()];
    IDocument doc = context.Document;
    string extension = doc.FileExtension;
    // PDFs are saved fresh, so annotations, form values and redactions applied by SaveDocument
    // appear in the download. The extension test is exact, so ".PDF" takes the other branches. A
    // save failure is only logged.
    if (extension == ".pdf" && doc is PDF)
    {
      PDF pdfDoc = doc as PDF;
      MemoryStream pdfStream = new MemoryStream();
      try
      {
        pdfStream.Position = 0;
        pdfDoc.Save(pdfStream);
        pdfStream.WriteTo(documentInfo.documentStream);
        log.Info("Download Document" + uri + "-" + pagenumber);
      }
      catch (Exception ex)
      {
        log.Error("DownloadDocument failed at cache:" + uri +
          "-" + pagenumber, ex);
      }
    }
    else if (context.IsDocumentLoaded)
    {
      // Other stream-backed documents copy their original stream, so in-memory edits are not
      // included; path-backed ones copy the file from disk.
      context.DocumentStream.Position = 0;
      context.DocumentStream.CopyTo(documentInfo.documentStream);
    }
    else
    {
      using (FileStream fs = new FileStream(context.DocumentId, FileMode.Open, FileAccess.Read))
      {
        fs.CopyTo(documentInfo.documentStream);
      }
    }
    documentInfo.FileExtension = extension;

    // An empty fileName leaves the model's file name as constructed.
    if (fileName != "")
      documentInfo.fileName = fileName;

    return documentInfo;
  }

  public DownloadDocumentInfo PrepareDownload(
    string uri, int pagenumber, string password, string downloadFormat, string fileName)
  {
    DownloadDocumentInfo docInfo = new DownloadDocumentInfo();
    DocumentContext context = (DocumentContext)HttpContext.Current.Cache[uri.ToString()];

    // Conversion runs only when the requested format differs from the cached document's extension.
    // The comparison is exact, so "pdf" and ".pdf" count as different.
    if (context.Document.FileExtension != downloadFormat)
    {
      DocumentConverter gsDocConverter = new DocumentConverter();
      try
      {
        docInfo.FileExtension = downloadFormat;
        List<Stream> convertedStreams;
        if (context.IsDocumentLoaded)
        {
          context.DocumentStream.Position = 0;
          // Only the first converted stream is used: both branches end at the assignment below,
          // which makes it the download stream.
          convertedStreams = gsDocConverter.ConvertToStream
            (context.DocumentStream, downloadFormat, default(ConversionMode), null, null, "");
          if (convertedStreams.Count > 0)
            convertedStreams[0].CopyTo(docInfo.documentStream);
        }
        else
        {
          // The file is copied into memory so the converter gets a stream like the one
          // stream-backed contexts supply.
          Stream outStream = new MemoryStream();
          using (FileStream fs = new FileStream(context.DocumentId, FileMode.Open, FileAccess.Read))
          {
            fs.CopyTo(outStream);
          }
          outStream.Position = 0;
          convertedStreams = gsDocConverter.ConvertToStream
            (outStream, downloadFormat, default(ConversionMode), null, null, "");
        }
        if (convertedStreams.Count > 0)
        {
          docInfo.documentStream = convertedStreams[0];
        }
        log.Info("Download Document" + downloadFormat + " " + uri + "-" + pagenumber);
      }
      catch (Exception ex)
      {
        // Conversion errors are logged, and the model is returned with FileExtension already set
        // to downloadFormat.
        log.Error("DownloadDocument failed cannot encode the doc::" + uri +
          "-" + pagenumber);
        log.Error("Error Msg: " + ex.Message);
        log.Error("Stack Trace: " + ex.StackTrace);
      }
      finally
      {
        // The converter is disposed whether or not conversion succeeded.
        gsDocConverter.Dispose();
      }
    }
    else
    {
      // When the format already matches, the four-argument overload supplies the bytes.
      docInfo = PrepareDownload(uri, pagenumber, password, fileName);
      log.Info("Download Document" + uri + "-" + pagenumber);
    }

    if (fileName != "")
      docInfo.fileName = fileName;
    return docInfo;
  }

  public bool IsPageReady(string uri, int pagenumber, int pageNumber)
  {
    // Reports every page as ready regardless of arguments.
    return true;
  }
}
