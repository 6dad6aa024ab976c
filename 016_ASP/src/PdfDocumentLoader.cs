/*
 * Loads a PDF from the host, publishes its metadata and bookmarks, and produces per-page outputs
 * on demand or for the whole document. RenderPage serializes its work through a machine-wide named
 * mutex and skips pages the host already caches; for each page it saves a view image, thumbnail,
 * form fields, annotations and text. PrintPage saves only a print image and takes no lock. Callers
 * pass 1-based page numbers, and both methods convert them to 0-based for the PDF object and back
 * for the host. RenderAllPages and PrintAllPages close the document when they finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Obretec.Controls.ASP;
using Obretec.Controls.ASP.Shared;
using Obretec.Core.DOM;
using Obretec.Documents.PDF;
using log4net;
using Size = Obretec.Core.Graphics.Size;

internal class PdfDocumentLoader : DocumentLoaderBase
{
    static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    /// <summary>
    /// Because the mutex is named, every instance and every process on the machine that opens
    /// "pdfrenderer" shares one lock; it is created without initial ownership.
    /// </summary>
    static Mutex mutex = new Mutex(false, "pdfrenderer");
    /// <summary>
    /// The screen's vertical DPI, read in the constructor; it stays 0 if no Graphics was obtained,
    /// which makes every GetSize result zero.
    /// </summary>
    float dpi;
    public PDF pdfDocument = new PDF();

    public PdfDocumentLoader() : base()
    {
        GetScreenDPI();
    }

    private void GetScreenDPI()
    {
        // A null window handle gives a Graphics for the whole screen.
        System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero);
        if (g != null)
        {
            dpi = g.DpiY;
            g.Dispose();
        }
    }

    #region Overrided methods

    public override void LoadDocument(string documentName, int revNum)
    {
        try
        {
            base.LoadDocument(documentName, revNum);

            Stream stream = Host.GetDocumentStream(documentName, revNum);
            // An empty sourcePath leaves the key empty; otherwise the decrypted sourcePath is
            // passed to the PDF load.
            string decryptkey = "";
            if (sourcePath != "")
            {
                decryptkey = CryptoHelper.Decrypt(sourcePath);
            }
            pdfDocument.LoadDocument(stream, decryptkey);

            SetDocumentInfoModel();
        }
        catch (Exception ex)
        {
            // Load failures are not rethrown: instead the host gets a new info model marked
            // ExceptionOccurred, carrying the error message and keyed by documentName.
            DocumentInfoModel m = new DocumentInfoModel() { renderingStatus = RenderingStatusCode.ExceptionOccurred, errorCode = ErrorCodes.ErrorInLoadingFile, errorMessage = ex.Message };
            Host.UpdateDocumentInfo(documentName, RevisionNumber, m);
        }
    }

    private void SetDocumentInfoModel()
    {
        // Runs only while IsFirstLoad is true; nothing in this class sets it to false.
        bool isLoaded = IsFirstLoad;
        if (isLoaded)
        {
            PDFDocInfo docInfo = (PDFDocInfo)pdfDocument.DocInfo;
            DocumentInfoModel infoModel = Host.GetPageInfo(DocumentId,
                RevisionNumber);
            infoModel.containsAnnots = docInfo.ContainsAnnotations;
            infoModel.containsBookmarks = docInfo.ContainsBookmarks;
            infoModel.containsForm = docInfo.ContainsFormFields;
            infoModel.creator = docInfo.Creator;
            infoModel.producer = docInfo.Producer;
            infoModel.mimeType = pdfDocument.MimeType;
            infoModel.fileExtension = pdfDocument.FileExtension;
            infoModel.renderingStatus = RenderingStatusCode.Ready;
            infoModel.modifiedDate = docInfo.ModifiedDate;
            infoModel.createdDate = docInfo.CreationDate;
            infoModel.keywords = docInfo.Keywords;
            infoModel.title = docInfo.Title;
            infoModel.subject = docInfo.Subject;
            infoModel.author = docInfo.Author;
            infoModel.formatType = pdfDocument.FormatType;

            Host.UpdateDocumentInfo(DocumentId, RevisionNumber, infoModel);


            // Bookmarks are sent only when the document has at least one; the builder turns the
            // tree starting at the first bookmark into root entries.
            PDFBookmark bookmark = pdfDocument.GetFirstBookmark();

            if (bookmark != null)
            {

                BookmarkTreeBuilder bookmarkBuilder = new BookmarkTreeBuilder(bookmark);

                Host.SetBookmarks(DocumentId, RevisionNumber, bookmarkBuilder.RootBookmarks);
            }
        }

    }

    #endregion

    #region Custom logic

    /// <summary>
    /// Creates and returns the text response for given page
    /// </summary>
    private PageTextResponse SerializeTextWPS(IDocument document, int pageNo)
    {
        // pageNo is 1-based, so page 1 reads Pages[0].
        PageText pageText = document.GetDocumentText().Pages[pageNo - 1];
        var annotationConverter = new AnnotationConverter();
        return annotationConverter.ConvertPageText(pageText);
    }

    #endregion

    public override void RenderAllPages()
    {
        int pageCount = pdfDocument.GetPageCount();
        logger.Info(StringTable.GetString(24968) + pageCount);
        // Pages are passed 1-based, as RenderPage expects.
        for (int pageNumber = 1; pageNumber <= pageCount; pageNumber++)
        {
            int pageEventNumber = pageNumber;
            RenderPages(pageEventNumber);
        }

        // Reports completion after the loop even when some pages failed, because RenderPage logs
        // errors without rethrowing.
        Host.UpdatePageState(DocumentId, RevisionNumber, pageCount, true);

        // The document is closed after all pages, so rendering more requires loading it again.
        pdfDocument.CloseDocument();
    }

    public override void PrintAllPages()
    {
        int pageCount = pdfDocument.GetPageCount();
        logger.Info(StringTable.GetString(24968) + pageCount);
        for (int pageNumber = 1; pageNumber <= pageCount; pageNumber++)
        {
            // Each page is printed in turn with no cache check, so every page is drawn again at
            // printing DPI.
            PrintPage(pageNumber);
        }

        pdfDocument.CloseDocument();
    }



    private void RenderPages(int pageEventNumber)
    {
        this.RenderPage(pageEventNumber);
    }

    public void RenderPage(int pageEventNumber)
    {

        try
        {
            logger.Info("RenderPage Args E:" + pageEventNumber);
            PDF renderPdfLocal = pdfDocument;
            PDFPage page = null;
            // Page numbers below 1, and pages the host already caches, return at once without
            // taking the lock.
            if (pageEventNumber < 1 || Host.IsPageCached(DocumentId,
                            RevisionNumber, pageEventNumber))
                return;
            mutex.WaitOne();
            try
            {
                // Checked again after acquiring the mutex because another thread or process may
                // have rendered the page while this one waited; returning here still releases the
                // mutex through finally.
                if (Host.IsPageCached(DocumentId, RevisionNumber, pageEventNumber))
                    return;
                // From here the index is 0-based for the PDF object, and every host call adds one
                // back.
                pageEventNumber -= 1;
                logger.Info("RenderPageIsScreenPageDone Markdone " + false);
                Host.UpdatePageState(DocumentId,
                    RevisionNumber, pageEventNumber + 1, false);
                logger.Info(" RenderPage UpdatePage Started args P" + pageEventNumber + 1);
                // Prepares the page before it is read through the indexer.
                renderPdfLocal.UpdatePage(pageEventNumber);
                logger.Info("RenderPage UpdatePage End args P" + pageEventNumber + 1);
                // If the entry is not a PDFPage, page stays null, GetSize throws, and the outer
                // catch logs the error.
                if (renderPdfLocal[pageEventNumber] is PDFPage)
                    page = renderPdfLocal[pageEventNumber] as PDFPage;
                Size pageSize = this.GetSize(page);
                PageRenderingArgs args = RenderPageImage(page, pageEventNumber, pageSize,
                                Host.ViewerPreferences.Rendering.ViewingDPI, false);
                // args.pageNumber is already 1-based because RenderPageImage adds one to the
                // index.
                Host.SavePageViewImage(DocumentId, RevisionNumber,
                    args.pageNumber, args.image, args.width, args.height);
                // The thumbnail is drawn at 20 DPI with the fixed draw flags, ignoring the host's
                // interactivity preferences.
                args = RenderPageImage(page, pageEventNumber, pageSize,
                            20f, true);
                Host.SavePageThumbnail(DocumentId, RevisionNumber,
                    args.pageNumber, args.image, args.width, args.height);


                PdfFormFieldBinder formFieldBinder = new PdfFormFieldBinder();
                string formFields = formFieldBinder.ExportFormFieldsJson(renderPdfLocal, pageEventNumber + 1);

                Host.SavePageFormFields(DocumentId, RevisionNumber,
                    pageEventNumber + 1, formFields);


                AnnotSynchronizer annotSynchronizer = new AnnotSynchronizer();
                string annotations = annotSynchronizer.ExportAnnotationsJson(renderPdfLocal, pageEventNumber + 1);

                Host.SavePageAnnotations(DocumentId, RevisionNumber,
                    pageEventNumber + 1, annotations);

                PageTextResponse text = SerializeTextWPS(renderPdfLocal, pageEventNumber + 1);

                Host.SavePageText(DocumentId, RevisionNumber,
                    pageEventNumber + 1, text);

                // Frees the page once every output has been saved; this step is not reached if
                // anything above throws.
                renderPdfLocal.DisposePage(pageEventNumber);
            }
            finally
            {
                // Released even on an early return or an exception, so other renderers waiting on
                // the lock can continue.
                mutex.ReleaseMutex();
            }
        }
        catch (Exception ex)
        {
            // Errors are logged and swallowed, so RenderAllPages moves on to the next page.
            logger.Error(" RenderPage error oocured P" + pageEventNumber + 1, ex);
        }

    }

    public void PrintPage(int pageEventNumber)
    {
        try
        {
            logger.Info("RenderPage Args E:" + pageEventNumber);
            PDF renderPdfLocal = pdfDocument;
            PDFPage page = null;
            // Unlike RenderPage, there is no cache check and no mutex here, so concurrent calls
            // are not serialized.
            if (pageEventNumber < 1)
                return;

            pageEventNumber -= 1;

            renderPdfLocal.UpdatePage(pageEventNumber);
            if (renderPdfLocal[pageEventNumber] is PDFPage)
                page = renderPdfLocal[pageEventNumber] as PDFPage;
            Size pageSize = this.GetSize(page);
            PageRenderingArgs args = RenderPageImage(page, pageEventNumber, pageSize,
                               Host.ViewerPreferences.Rendering.PrintingDPI, true);

            Host.SavePagePrintImage(DocumentId, RevisionNumber,
                args.pageNumber, args.image, args.width, args.height);

            // Frees the page after its print image is saved.
            renderPdfLocal.DisposePage(pageEventNumber);
        }
        catch (Exception ex)
        {
            logger.Error(" RenderPage error oocured P" + pageEventNumber + 1, ex);
        }

    }


    public override void Release()
    {
        pdfDocument.CloseDocument();
        pdfDocument.Dispose();
    }



    /// <summary>
    /// Converts points (1/72 inch) to screen pixels: a 612×792 pt page at 96 DPI becomes 816×1056,
    /// which RenderPageImage then scales again by its own dpi/96.
    /// </summary>
    private Size GetSize(PDFPage page)
    {
        float width = page.GetWidth(PDFMeasurementUnit.Point) * (dpi / 72);
        float height = page.GetHeight(PDFMeasurementUnit.Point) * (dpi / 72);
        return new Size(width, height);
    }

    public static List<string> SupportedFormats()
    {
        string templateFiles = PDFViewerResource.PDFTemplateFormats;
        List<string> supportedFormats = new List<string>();
        supportedFormats.Add(templateFiles);
        return supportedFormats;
    }

    public static Boolean IsStreamingEnabled() => false;
}
