/*
 * Loads a raster image document and renders every frame synchronously when RenderAllPages is
 * called. Each frame goes through RenderPages, which saves a view image, a 20 DPI thumbnail,
 * optional OCR text and a print image, then reports progress to the host. Frame indexes are
 * 0-based internally and shifted up by one for every host call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Obretec.Controls.ASP;
using Obretec.Controls.ASP.Shared;
using Obretec.Documents.Image;
using Obretec.Core.DOM;
using Size = Obretec.Core.Graphics.Size;

internal class ImageDocumentLoader : DocumentLoaderBase
{
    ImageBase imageBase = new ImageBase();


    public override void LoadDocument(string documentName, int revNum)
    {
        try
        {
            base.LoadDocument(documentName, revNum);

            // Uses DocumentId, which base.LoadDocument has just set to documentName.
            Stream stream = Host.GetDocumentStream(DocumentId, revNum);
            imageBase.LoadDocument(stream, "");
            DocumentInfoModel docInfoModel = Host.GetPageInfo(DocumentId, RevisionNumber);
            docInfoModel.formatType = imageBase.FormatType;
            docInfoModel.mimeType = imageBase.MimeType;
            docInfoModel.fileExtension = imageBase.FileExtension;
            docInfoModel.renderingStatus = RenderingStatusCode.Ready;
            Host.UpdateDocumentInfo(DocumentId, RevisionNumber, docInfoModel);

        }
        catch (Exception)
        {
            // Rethrows unchanged, so the caller sees the original load failure and no info update
            // is sent.
            throw;
        }

    }


    public override void RenderAllPages()
    {

        // With no frames the loop body never runs, and the final update below still reports a
        // count of 0 as complete.
        for (int pageNumber = 0; pageNumber < imageBase.Count; pageNumber++)
        {
            int pageEventNumber = pageNumber;
            RenderPages(pageEventNumber);
        }

        // Repeats the completion report that the last RenderPages call has already sent.
        Host.UpdatePageState(DocumentId, RevisionNumber, imageBase.Count, true);

    }

    /// <summary>
    /// Takes a 0-based frame index; renders and saves every output for that frame, then reports how
    /// many frames are loaded so far.
    /// </summary>
    private void RenderPages(int pageEventNumber)
    {
        int renderEventNumber = pageEventNumber;

        DocumentInfoArgs docInfo = new DocumentInfoArgs();
        docInfo.documentid = DocumentId;
        docInfo.revNum = RevisionNumber;

        // With 3 frames: index 0 reports 1 page, not complete; index 1 reports 2; index 2 reports
        // 3 and complete.
        if (imageBase.Count <= pageEventNumber + 1)
        {
            docInfo.renderingComplete = true;
            docInfo.PageCount = imageBase.Count;
        }
        else
        {
            docInfo.renderingComplete = false;
            docInfo.PageCount = pageEventNumber + 1;

        }
        IPage page = imageBase[pageEventNumber] as IPage;
        Size PageSize = new Size();
        PageSize.Height = page.PageHeight;
        PageSize.Width = page.PageWidth;
        PageRenderingArgs args1 = RenderPageImage(page, pageEventNumber,
           PageSize, Host.ViewerPreferences.Rendering.ViewingDPI, false);


        // Host page numbers are 1-based, hence the + 1 on each save.
        Host.SavePageViewImage(DocumentId, RevisionNumber, renderEventNumber + 1,
           args1.image, args1.width, args1.height);

        args1 = RenderPageImage(page, pageEventNumber, PageSize,
            20f, false);

        Host.SavePageThumbnail(DocumentId, RevisionNumber,
                   renderEventNumber + 1, args1.image, args1.width, args1.height);


        // Converted to 1-based because GetPageText subtracts one.
        PageTextResponse pageTextResponse = GetPageText(imageBase, pageEventNumber + 1);

        Host.SavePageText(DocumentId, RevisionNumber, renderEventNumber + 1, pageTextResponse);

        args1 = RenderPageImage(page, pageEventNumber, PageSize,
            Host.ViewerPreferences.Rendering.PrintingDPI, false);
        Host.SavePagePrintImage(DocumentId, RevisionNumber, pageEventNumber + 1,
            args1.image, args1.width, args1.height);

        Host.UpdatePageState(DocumentId, RevisionNumber, docInfo.PageCount, docInfo.renderingComplete);
    }

    private PageTextResponse GetPageText(IDocument document, int pageNo)
    {
        // When digitization is off this returns null, and that null is what SavePageText receives.
        bool OCREnabled = Host.ViewerPreferences.Digitization.Enabled;
        if (OCREnabled)
        {
            // The OCR language is set on imageBase before text is requested, so it applies to this
            // extraction.
            this.imageBase.DigitizerSettings.OCRSettings.DocumentLanguage = Host.ViewerPreferences
                .Digitization.RecognizeLanguages;
            PageText pageText = document.GetDocumentText().Pages[pageNo - 1];
            AnnotationConverter annotationConverter = new AnnotationConverter();
            return annotationConverter.ConvertPageText(pageText);
        }
        
        return null;

    }

    #region "Supported File Formats"
    public static List<string> SupportedFormats()
    {
        string templateFiles = PDFViewerResource.ObretecImageImportTemplates;
        List<string> supportedFormats = new List<string>();
        supportedFormats.Add(templateFiles);
        return supportedFormats;
    }

    public static Boolean IsPasswordRequired() => false;

    #endregion

    public override void Release()
    {
        imageBase.CloseDocument();
        imageBase.Dispose();
    }
}
