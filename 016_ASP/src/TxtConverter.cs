/*
 * Loads a plain-text document and produces, for each page, a view image, a thumbnail, its
 * extracted text and a print image. The load step follows the spreadsheet converters: stream from
 * the host, parse, then write the format fields back to the host record. ConvertPage also calls
 * PageTextTask, which pulls one page's text and converts it through AnnotationConverter before it
 * is saved.
 */
using Obretec.Controls.ASP;
using Obretec.Core.DOM;
using Obretec.Documents.Word;
using Obretec.Core.Graphics;
using Obretec.Documents.Word.DOM;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;

// WORD start
internal class TxtConverter : DocumentLoaderBase
{
    TXT _txtDocument;
    public TxtConverter() : base()
    {
        _txtDocument = new TXT();
    }

    public override void LoadDocument(string file, int renderingTimeout)
    {
        base.LoadDocument(file, renderingTimeout);
        Stream stream = Host.GetDocumentStream(file, renderingTimeout);
        _txtDocument.LoadDocument(stream, "");
        DocumentInfoModel docInfo = Host.GetPageInfo(this.DocumentId, this.RevisionNumber);
        docInfo.formatType = _txtDocument.FormatType;
        docInfo.mimeType = _txtDocument.MimeType;
        docInfo.fileExtension = _txtDocument.FileExtension;
        docInfo.renderingStatus = 3;

        Host.UpdateDocumentInfo(this.DocumentId, this.RevisionNumber, docInfo);
    }


    public override void RenderAllPages()
    {
        int x = 0;
        while (x < _txtDocument.Count)
        {

            ConvertPage(x);
            x++;
        }

        Host.UpdatePageState(this.DocumentId, this.RevisionNumber, _txtDocument.Count, true);

        _txtDocument.CloseDocument();
    }

    /// <summary>
    /// The order is view image, thumbnail, text, then print image; each result is saved before the
    /// next step.
    /// </summary>
    private void ConvertPage(int x)
    {
        var host = this.Host;
        var txId = this.DocumentId;
        var whm = this.RevisionNumber;
        var page = x + 1;
        var cancelConvertion = false;
        host.UpdatePageState(txId, whm, page, cancelConvertion);

        // A page that does not implement IPage gives null and fails when its height is read.
        IPage iPage = this._txtDocument[x] as IPage;

        Size pageSize = default(Size);
        PageRenderingArgs args;
        PageTextResponse pageTextResponse;

        // The size comes straight from the page, with no screen DPI query.
        pageSize.Height = iPage.PageHeight;
        pageSize.Width = iPage.PageWidth;

        args = RenderPageImage(iPage, x, pageSize, Host.ViewerPreferences.Rendering.ViewingDPI, false);

        Host.SavePageViewImage(txId, whm, args.pageNumber, args.image, args.width, args.height);

        args = RenderPageImage(iPage, x, pageSize, 20, false);

        Host.SavePageThumbnail(txId, whm, args.pageNumber, args.image, args.width, args.height);

        // The page number is one-based; x = 0 passes 1, and PageTextTask turns it back into index
        // 0.
        pageTextResponse = PageTextTask(_txtDocument, x + 1);

        Host.SavePageText(txId, whm, x + 1, pageTextResponse);

        args = RenderPageImage(iPage, x, pageSize, Host.ViewerPreferences.Rendering.PrintingDPI, false);

        Host.SavePagePrintImage(txId, whm, args.pageNumber, args.image, args.width, args.height);
    }

    /// <summary>
    /// Frees resources
    /// </summary>
    public override void Release()
    {
        // Close, then Dispose.
        _txtDocument.CloseDocument();
        _txtDocument.Dispose();
    }

    private PageTextResponse PageTextTask(IDocument document, int page)
    {
        // Requests the whole document's text with no cancellation token, and keeps only the entry
        // at page - 1.
        PageText pageText = document.GetDocumentText(default(CancellationToken?)).Pages[page - 1];
        // A new converter is made on every call; nothing is cached between pages.
        AnnotationConverter annotationConverter = new AnnotationConverter();
        return annotationConverter.ConvertPageText(pageText);
    }

    /// <summary>
    /// Indicates formats supported by TxtConverter class.
    /// </summary>
    /// <returns>List of formats.</returns>
    public static new List<string> SupportedFormats()
    {
        // A single format entry from the string table.
        return new List<string>() { StringTable.Get(24491) };
    }

    public static new bool IsTextBased()
    {
        // True: this converter stores page text through SavePageText.
        return true;

    }
}
