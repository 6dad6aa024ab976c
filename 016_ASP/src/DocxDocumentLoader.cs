/*
 * Loads a .docx revision from the host's stored stream into a DOCX object and writes its format
 * details back to the host. On each PageReady event it renders and saves view, thumbnail and print
 * images plus the page text, and on LoadCompleted it marks the revision finished.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Reflection;
using Obretec.Controls.ASP;
using Obretec.Core;
using Obretec.Core.DOM;
using Obretec.Core.Graphics;
using Obretec.Documents.Word;
using log4net;

#endregion Using Directives

internal class DocxDocumentLoader : DocumentLoaderBase
{
    private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Created in the constructor and owned here; Release closes and disposes it.
    /// </summary>
    DOCX m_Document;

    public DocxDocumentLoader()
    {
        m_Document = new DOCX();
    }

    public override void LoadDocument(string documentId, int revisionNum)
    {
        base.LoadDocument(documentId, revisionNum);
        // The stream is fetched with the documentId parameter, while the later steps read the
        // DocumentId and RevisionNumber properties.
        var stream = Host.GetDocumentStream(documentId, revisionNum);
        m_Document.LoadDocument(stream, "");
        var docInfo = Host.GetPageInfo(DocumentId, RevisionNumber);
        // Format, MIME type and extension are read from the DOCX only after the stream is loaded.
        // They are then saved with status 3, which the facade reports as viewing ready.
        docInfo.formatType = m_Document.FormatType;
        docInfo.mimeType = m_Document.MimeType;
        docInfo.fileExtension = m_Document.FileExtension;
        docInfo.renderingStatus = 3;
        Host.UpdateDocumentInfo(DocumentId, RevisionNumber, docInfo);
    }

    public override void SubscribeEventHandlers()
    {
        // Removing the handler first keeps one subscription per event across repeated calls.
        m_Document.PageReady -= handlePageReadyEvent;
        m_Document.PageReady += handlePageReadyEvent;

        m_Document.LoadCompleted -= handleLoadCompleted;
        m_Document.LoadCompleted += handleLoadCompleted;
    }

    public override void Release()
    {
        m_Document.CloseDocument();
        m_Document.Dispose();
    }

    void handlePageReadyEvent(object sender, PageReadyEventArgs e)
    {
        try
        {
			var viewer = Host;
			var docId = DocumentId;
			var revNum = RevisionNumber;
			var currentRenderingPgNum = e.PageNumber;
			bool renderingComplete = false;
			// Reports the page as in progress before rendering begins.
			viewer.UpdatePageState(docId, revNum, currentRenderingPgNum, renderingComplete);

			var page = e.Page;
			var pgNum = e.PageNumber;
			// Event page numbers are 1-based, and the renderer takes 0-based ones; the cache takes
			// the renderer's 1-based image.pageNumber.
			pgNum--;

			//Get rendering size
			var renderingSize = new Size()
				{
					Height = page.PageHeight,
					Width = page.PageWidth
				};

			
			//We are creating page image for viewing
            var image = RenderPageImage(page, pgNum,
                                        renderingSize,
                                        Host.ViewerPreferences.Rendering.ViewingDPI, false);

            // The save calls take image.pageNumber from the render result, not the local pgNum.
            Host.SavePageViewImage(
				DocumentId, RevisionNumber, image.pageNumber, image.image, image.width,
                                            image.height);


			//We are creating page image for thumbnail
            image = RenderPageImage(page, pgNum,
                                    renderingSize, 20, false);


            // Thumbnails use a fixed 20 DPI rather than a preference value.
            Host.SavePageThumbnail(DocumentId, RevisionNumber, 
				image.pageNumber, image.image, image.width, image.height);

			// getPageText gets the event's page number and subtracts one. Example: page 2 reads
			// Pages[1].
			var pageText = getPageText(m_Document, e.PageNumber);
            Host.SavePageText(DocumentId, RevisionNumber,
                image.pageNumber, pageText);

			//We are creating page image for printing
            image = RenderPageImage(page, pgNum, renderingSize, Host.ViewerPreferences.Rendering.PrintingDPI, false);

            Host.SavePagePrintImage(DocumentId, RevisionNumber, image.pageNumber, image.image,
                                            image.width, image.height);
        }

        catch (System.Exception ex)
        {
            //do not rethrow since if thrown, conversion will be halted
            logger.Error(ViewerConstants.errorWhileProcessingReadyPage + e.PageNumber, ex);
        }
    }

    private PageTextResponse getPageText(IDocument d, int renderingPageNumber)
    {
        var page = d.GetDocumentText().Pages[renderingPageNumber - 1];
        var text = new AnnotationConverter();
        return text.ConvertPageText(page);
    }

    void handleLoadCompleted(object sender, LoadCompletedEventArgs e)
    {
		// Marks the revision complete with the event's total page count.
		Host.UpdatePageState(DocumentId, RevisionNumber, e.PageCount, true);
    }

	public static List<string> SupportedFormats()
	{
		// Each call builds a new list holding only the docx extension.
		var exts = new List<string>() { MimeType.fileExtnDocx };
		return exts;
	}
	
	public static bool RequiresPassword()
	{
		return false;
	}
}
