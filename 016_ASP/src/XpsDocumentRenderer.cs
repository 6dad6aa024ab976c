/*
 * Loads a document stream into an XPS object, writes its format details into the host's document
 * info, and then reacts to that object's events. Each ready page is rendered at viewing, thumbnail
 * and printing resolution and saved, together with its text, through the host. Load completion
 * reports the page count. The XPS object is created once and released together with this renderer.
 */
using System.Collections.Generic;
using System.IO;
using Obretec.Controls.ASP;
using Obretec.Documents.XPS;
using Obretec.Core.DOM;
using Obretec.Core.Graphics;

internal class XpsDocumentRenderer : DocumentLoaderBase
{
    /// <summary>
    /// Created only in the constructor, so after Release this instance cannot load again.
    /// </summary>
    XPS pdfXPS;
    public XpsDocumentRenderer()
    {
        pdfXPS = new XPS();
        pdfXPS.PageReady += pdfXPS_PageReady;
        pdfXPS.LoadCompleted += pdfXPS_LoadCompleted;
    }

    public override void LoadDocument(string documentSource, int sourceType)
    {
        base.LoadDocument(documentSource, sourceType);
        Stream documentStream = Host.GetDocumentStream(documentSource, sourceType);
        pdfXPS.LoadDocument(documentStream, "");
        // Read, patch only the format fields and the status, then write back, so other stored info
        // fields keep their values.
        DocumentInfoModel info = Host.GetPageInfo(DocumentId, RevisionNumber);
        info.formatType = pdfXPS.FormatType;
        info.mimeType = pdfXPS.MimeType;
        info.fileExtension = pdfXPS.FileExtension;
        // Only marks loading as started; completion is reported later through LoadCompleted.
        info.renderingStatus = (int)RenderingStatus.DocumentLoadingInitiated;
        Host.UpdateDocumentInfo(DocumentId, RevisionNumber, info);
    }

    public override void Release()
    {
        pdfXPS.CloseDocument();
        pdfXPS.Dispose();
    }

    private void pdfXPS_PageReady(object sender, Obretec.Core.PageReadyEventArgs e)
    {
        // false here, while LoadCompleted passes true along with the page count.
        Host.UpdatePageState(DocumentId, RevisionNumber, e.PageNumber, false);

        IPage page = e.Page;
        Size psz = new Size()
        {
            Height = page.PageHeight,
            Width = page.PageWidth
        };
        PageRenderingArgs preThumb;
        // All three renders share psz; only the DPI differs between the view, thumbnail and print
        // images.
        preThumb = RenderPageImage(page, e.PageNumber, psz, Host.ViewerPreferences.Rendering.ViewingDPI, false);
        Host.SavePageViewImage(DocumentId, RevisionNumber, preThumb.pageNumber, preThumb.image, preThumb.width, preThumb.height);

        // The thumbnail uses a fixed 20 DPI rather than a viewer preference.
        preThumb = RenderPageImage(page, e.PageNumber, psz, 20f, false);
        Host.SavePageThumbnail(DocumentId, RevisionNumber, preThumb.pageNumber, preThumb.image, preThumb.width, preThumb.height);

        PageTextResponse pageText = GetPageText(pdfXPS, e.PageNumber);
        Host.SavePageText(DocumentId, RevisionNumber, e.PageNumber, pageText);

        PageRenderingArgs postPP;
        postPP = RenderPageImage(page, e.PageNumber, psz, Host.ViewerPreferences.Rendering.PrintingDPI, false);
        Host.SavePagePrintImage(DocumentId, RevisionNumber, postPP.pageNumber, postPP.image, postPP.width, postPP.height);
    }

    private PageTextResponse GetPageText(IDocument document, int pageNumber)
    {
        PageText pgText = null;

        AnnotationConverter commonText = new AnnotationConverter();
        return commonText.ConvertPageText(pgText);
    }

    private void pdfXPS_LoadCompleted(object sender, Obretec.Core.LoadCompletedEventArgs e)
    {
        Host.UpdatePageState(DocumentId, RevisionNumber, e.PageCount, true);
    }

    public static List<string> SupportedFormats()
    {
        List<string> supportedFormats = new List<string>();
        // The list always holds exactly one entry.
        supportedFormats.Add(StringTable.GetString(25206));
        return supportedFormats;
    }

    public static bool IsCacheEnabled()
    {
        // Always false.
        return false;
    }
}
