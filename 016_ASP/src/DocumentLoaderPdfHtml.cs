/*
 * Loads an HTML-rendered document from the host's stream and produces page output as the engine
 * reports pages, not in a loop. SubscribeEventHandlers attaches PageReady and LoadCompleted. Each
 * ready page is saved as a view image, a 20 DPI thumbnail, its text and a print image, and
 * LoadCompleted marks the page count as done. LoadDocument copies the format, MIME type and
 * extension into the host's info model and sets it to Ready.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Obretec.Controls.ASP;
using Obretec.Controls.ASP.Shared;
using Obretec.Core.DOM;
using Obretec.Documents.Word;
using Size = Obretec.Core.Graphics.Size;

internal class DocumentLoaderPdfHtml : DocumentLoaderBase
{

    HTML html = new HTML();

    public override void SubscribeEventHandlers()
    {
        // Removing each handler before adding it keeps exactly one handler per event, even if this
        // method runs more than once.
        html.PageReady -= html_PageReady;
        html.PageReady += html_PageReady;

        html.LoadCompleted -= html_LoadCompleted;
        html.LoadCompleted += html_LoadCompleted;

    }

    public override void LoadDocument(string documentName, int revNum)
    {
        try
        {
            base.LoadDocument(documentName, revNum);

            Stream stream = Host.GetDocumentStream(documentName, revNum);
            // Rewinds so the engine reads from the start; this needs a seekable stream.
            stream.Position = 0;
            html.LoadDocument(stream, "");
            DocumentInfoModel docInfoModel = Host.GetPageInfo(DocumentId, RevisionNumber);
            docInfoModel.formatType = this.html.FormatType;
            docInfoModel.mimeType = this.html.MimeType;
            docInfoModel.fileExtension = this.html.FileExtension;

            //Brings the control back to the home state.
            docInfoModel.renderingStatus = RenderingStatusCode.Ready;
            Host.UpdateDocumentInfo(DocumentId, RevisionNumber, docInfoModel);
        }
        catch (Exception)
        {
            // Rethrows unchanged, so load failures reach the caller and the host's info model is
            // left as it was.
            throw;
        }
    }

    #region Event Handlers
    private void html_PageReady(object sender, Obretec.Core.PageReadyEventArgs e)
    {
        // Marks the page as not finished before any of its outputs are saved.
        Host.UpdatePageState(DocumentId, RevisionNumber, e.PageNumber, false);
        IPage page = e.Page;
        int pageEventNumber = e.PageNumber;
        // Takes the page's own width and height directly, with no unit conversion.
        Size pageSize = new Size() { Height = page.PageHeight, Width = page.PageWidth };

        PageRenderingArgs args = RenderPageImage(page, pageEventNumber, pageSize,
            Host.ViewerPreferences.Rendering.ViewingDPI, false);
        Host.SavePageViewImage(DocumentId, RevisionNumber,
            pageEventNumber, args.image, args.width, args.height);

        args = RenderPageImage(page, pageEventNumber, pageSize, 20f, false);
        Host.SavePageThumbnail(DocumentId, RevisionNumber,
                pageEventNumber, args.image, args.width, args.height);

        PageTextResponse pageTextResponse = GetPageText(html, e.PageNumber);
        Host.SavePageText(DocumentId, RevisionNumber, pageEventNumber, pageTextResponse);

        args = RenderPageImage(page, pageEventNumber, pageSize,
            Host.ViewerPreferences.Rendering.PrintingDPI, false);
        Host.SavePagePrintImage(DocumentId, RevisionNumber, pageEventNumber,
            args.image, args.width, args.height);
    }

    /// <summary>
    /// pageNo is 1-based, so page 1 reads Pages[0].
    /// </summary>
    private PageTextResponse GetPageText(IDocument document, int pageNo)
    {
        PageText pageText = document.GetDocumentText().Pages[pageNo - 1];
        AnnotationConverter annotationConverter = new AnnotationConverter();
        return annotationConverter.ConvertPageText(pageText);

    }

    private void html_LoadCompleted(object sender, Obretec.Core.LoadCompletedEventArgs e)
    {
        // Passes the total page count with true to tell the host that every page is done.
        Host.UpdatePageState(DocumentId, RevisionNumber, e.PageCount, true);
    }
    #endregion

    /// <summary>
    /// Returns a one-item list holding the format string from resources.
    /// </summary>
    public static List<string> SupportedFormats()
    {
        string templateFiles = PDFViewerResource.DOCXTemplateFormats;
        List<string> supportedFormats = new List<string>();
        supportedFormats.Add(templateFiles);
        return supportedFormats;
    }

    public static Boolean IsPasswordRequired() => false;


    public override void Release()
    {
        html.CloseDocument();
        html.Dispose();
    }
}
