/*
 * Opens a Word .doc revision from the host's stored stream, records its format details on the
 * host, then handles the DOC object's per-page events by rendering and saving view, thumbnail and
 * print images plus the page text, and marks the revision complete when loading ends. The handlers
 * only run after SubscribeEventHandlers has been called, and Release closes and disposes the
 * document.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Obretec.Controls.ASP;
using Obretec.Core;
using Obretec.Core.DOM;
using Obretec.Core.Graphics;
using Obretec.Documents.Word;
using log4net;


internal class DocDocumentLoader : DocumentLoaderBase
{
	private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

	/// <summary>
	/// Created in the constructor and owned by this loader; Release closes and disposes it.
	/// </summary>
	private DOC m_Document;

	public DocDocumentLoader()
	{
		m_Document = new DOC();
	}

	public override void SubscribeEventHandlers()
	{
		// Removing the handler before adding it keeps exactly one subscription per event, so
		// calling this more than once does not process each page twice.
		m_Document.PageReady -= handlePageReadyEvent;
		m_Document.PageReady += handlePageReadyEvent;

		m_Document.LoadCompleted -= handleLoadCompleted;
		m_Document.LoadCompleted += handleLoadCompleted;
	}

	public override void LoadDocument(string documentId, int revisionNum)
	{
        try
        {
            base.LoadDocument(documentId, revisionNum);
            var stream = Host.GetDocumentStream(DocumentId, revisionNum);
            m_Document.LoadDocument(stream, "");
            var docInfo = Host.GetPageInfo(DocumentId, RevisionNumber);
            // These values come from the DOC object, so they can only be read after the stream has
            // been loaded into it.
            docInfo.formatType = m_Document.FormatType;
            docInfo.mimeType = m_Document.MimeType;
            docInfo.fileExtension = m_Document.FileExtension;
            // Status 3 is the value DocumentFacade.GetDocumentInfo reports as viewing ready.
            docInfo.renderingStatus = 3;
            Host.UpdateDocumentInfo(DocumentId, RevisionNumber, docInfo);
        }
        catch(Exception )
        {
            throw;
        }
	}

	public override void Release()
	{
		m_Document.CloseDocument();
		m_Document.Dispose();
	}

	private void handlePageReadyEvent(object sender, PageReadyEventArgs e)
	{
	    try
	    {
            var viewer = Host;
			var docId = DocumentId;
			var revNum = RevisionNumber;
			var currentRenderingPgNum = e.PageNumber;
			bool renderingComplete = false;
            // The page is reported as in progress (false) before any image for it is saved.
            viewer.UpdatePageState(docId, revNum, currentRenderingPgNum, renderingComplete);

            var page = e.Page;
            var pgNum = e.PageNumber;
            // Example: event page 1 gives pgNum 0, which goes to the renderer and to every Host
            // save call here. getPageText receives the original 1 and subtracts one itself.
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

            Host.SavePageViewImage(DocumentId, RevisionNumber, (pgNum),
                                            image.image, image.width, image.height);

            //We are creating page image for thumbnail
            image = RenderPageImage(page, pgNum,
                                    renderingSize, 20, false);

            Host.SavePageThumbnail(DocumentId, RevisionNumber,
                                            (pgNum), image.image, image.width, image.height);

            //Process text for all versions
            var pageText = getPageText(m_Document, e.PageNumber);
            Host.SavePageText(DocumentId, RevisionNumber,
                pgNum, pageText);

            //We are creating page image for printing
            image = RenderPageImage(page, pgNum, renderingSize,
                                    Host.ViewerPreferences.Rendering.PrintingDPI, false);

            Host.SavePagePrintImage(DocumentId, RevisionNumber, pgNum,
                                            image.image, image.width, image.height);
        }

	    catch (System.Exception ex)
	    {
            //do not rethrow since if thrown, conversion will be halted
            logger.Error(ViewerConstants.errorWhileProcessingReadyPage + e.PageNumber, ex);
        }
	}

	private PageTextResponse getPageText(IDocument d, int renderingPageNumber)
	{
		// Example: renderingPageNumber 3 reads Pages[2]. The whole document text is requested on
		// every call.
		var page = d.GetDocumentText().Pages[renderingPageNumber - 1];
		var text = new AnnotationConverter();
        return text.ConvertPageText(page);
	}

	private void handleLoadCompleted(object sender, LoadCompletedEventArgs e)
	{
		// Marks the revision complete and passes the total page count from the event.
		Host.UpdatePageState(DocumentId, RevisionNumber, e.PageCount, true);
	}
	
	public static List<string> SupportedFormats()
	{
		var exts = new List<string>() { MimeType.fileExtnDoc };
		return exts;
	}

	public static bool RequiresPassword()
	{
		return false;
	}
}
