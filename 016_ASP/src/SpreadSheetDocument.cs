/*
 * Loads ODS, XLS and XLSX spreadsheets and renders them into page images. Each of the three
 * converters wraps one workbook object, created empty in its constructor. LoadDocument reads the
 * file stream from the host, loads the workbook, and writes its format type, MIME type and
 * extension back into the host's document record. RenderAllPages then goes through the pages in
 * order, and saves a view image, a thumbnail and a print image for each page. It reports progress
 * before each page and reports completion after the last one. LoadDocument must run before
 * RenderAllPages, and Release closes and disposes the workbook.
 */
using Obretec.Controls.ASP;
using Obretec.Core.DOM;
using Obretec.Core.Graphics;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using Obretec.Documents.Spreadsheet;

// ODS start
/// <summary>
/// Represents an OpenOffice SpreadSheet document.
/// </summary>
internal class OdsConverter : DocumentLoaderBase
{
    /// <summary>
    /// The workbook instance is created empty here and filled by LoadDocument. RenderAllPages and
    /// Release both close it, so it is not meant to be rendered again after either call.
    /// </summary>
    ODS _odsDocument;
    /// <summary>
    /// Horizontal and vertical screen DPI, overwritten by ResizeImage every time a page is
    /// converted.
    /// </summary>
    float _displayResolutionX;
    float _displayResolutionY;
    /// <summary>
    /// Only creates the empty workbook; nothing is read until LoadDocument is called.
    /// </summary>
    public OdsConverter() : base()
    {
        _odsDocument = new ODS();
    }

    /// <summary>
    /// The base call runs first; DocumentId and RevisionNumber, read afterwards, pick the host
    /// record that is fetched and written back.
    /// </summary>
    public override void LoadDocument(string file, int renderingTimeout)
    {
        try
        {
            base.LoadDocument(file, renderingTimeout);

            Stream stream = Host.GetDocumentStream(file, renderingTimeout);
            _odsDocument.LoadDocument(stream, "");
            // The record is fetched only after the workbook has loaded, so a load failure leaves
            // the record unchanged.
            DocumentInfoModel docInfo = Host.GetPageInfo(this.DocumentId, this.RevisionNumber);
            docInfo.formatType = _odsDocument.FormatType;
            docInfo.mimeType = _odsDocument.MimeType;
            docInfo.fileExtension = _odsDocument.FileExtension;
            // Status value 3 goes to the host in the same update as the three format fields.
            docInfo.renderingStatus = 3;

            // updates document information
            Host.UpdateDocumentInfo(this.DocumentId, this.RevisionNumber, docInfo);

        }
        catch (Exception e)
        {
            // A bare throw rethrows the same exception with its original stack trace, so callers
            // see the failure as if there were no try block.
            throw;
        }
    }

    /// <summary>
    /// Pages run in index order. For Count 3: ConvertPage(0), (1) and (2) report pages 1, 2 and 3
    /// with false, then 3 is reported with true. With Count 0, only the final (0, true) call is
    /// made.
    /// </summary>
    public override void RenderAllPages()
    {
        int x = 0;
        while (x < _odsDocument.Count)
        {
            ConvertPage(x);
            x++;
        }

        Host.UpdatePageState(DocumentId, RevisionNumber, _odsDocument.Count, true);

        // Closing comes after the final state update, so the completion report is sent while the
        // workbook is still open.
        _odsDocument.CloseDocument();
    }

    void ConvertPage(int x)
    {
        // Reports the one-based page number before any image is made; x = 0 is reported as page 1.
        Host.UpdatePageState(DocumentId, RevisionNumber, x + 1, false);

        // The as cast gives null for a page of another type, and ResizeImage then fails when it
        // reads the width.
        SpreadSheetPage spreadSheetPage = this._odsDocument[x] as SpreadSheetPage;

        // One size is computed per page and shared by all three renders, which differ only in DPI.
        Size size = ResizeImage(spreadSheetPage);

        // generate page image for viewing
        PageRenderingArgs args = RenderPageImage(spreadSheetPage, x, size,
                                                 Host.ViewerPreferences.Rendering.ViewingDPI,
                                                 false);
        Host.SavePageViewImage(DocumentId, RevisionNumber, args.pageNumber, args.image, args.width, args.height);
        // thumbnail rendering
        args = RenderPageImage(spreadSheetPage, x, size, 20, false);
        // The thumbnail always uses a fixed 20 DPI, whatever the viewer preferences are.
        Host.SavePageThumbnail(DocumentId, RevisionNumber, args.pageNumber, args.image, args.width, args.height);

        // generate page image for printing
        args = RenderPageImage(spreadSheetPage, x, size,
                               Host.ViewerPreferences.Rendering.PrintingDPI,
                               false);
        // The print image is rendered last, at the PrintingDPI preference.
        Host.SavePagePrintImage(DocumentId, RevisionNumber, args.pageNumber, args.image, args.width, args.height);
    }

    /// <summary>
    /// Calculates the new page size
    /// </summary>
    /// <param name="x">SpreadSheetPage</param>
    /// <returns>Size</returns>
    private Size ResizeImage(SpreadSheetPage x)
    {
        // Graphics for a zero window handle gives the screen surface; its DPI is stored in the
        // fields.
        System.Drawing.Graphics defaultGraphics = System.Drawing.Graphics.FromHwndInternal(IntPtr.Zero);
        _displayResolutionX = defaultGraphics.DpiX;
        _displayResolutionY = defaultGraphics.DpiY;
        // Disposing right away frees the GDI handle before the page size is built.
        defaultGraphics.Dispose();

        // The page's own width and height pass through unchanged, so an 800 by 600 page gives
        // Size(800, 600) at any DPI.
        float pageWidth = x.PageWidth;
        float pageHeight = x.PageHeight;
        Size pageSize = new Size(pageWidth, pageHeight);
        return pageSize;
    }

    /// <summary>
    /// frees managed and unmanaged resources that are no lnger used
    /// </summary>
    public override void Release()
    {
        // Close comes before Dispose; RenderAllPages has already closed the workbook once if it
        // ran.
        _odsDocument.CloseDocument();
        _odsDocument.Dispose();
    }

    /// <summary>
    /// Indicates formats supported by OdsConverter class.
    /// </summary>
    /// <returns>List of formats.</returns>
    public static new List<string> SupportedFormats()
    {
        // Returns one entry, looked up in the string table by its id.
        return new List<string>() { StringTable.Get(25190) };
    }

    /// <summary>
    /// Declared with new, so it hides the base member only when called through this type; no page
    /// text is saved for spreadsheets.
    /// </summary>
    public static new bool IsTextBased()
    {
        return false;
    }
}

/// <summary>
/// Represents an Excel SpreadSheet document.
/// </summary>
internal class XlsConverter : DocumentLoaderBase
{
    XLS _xlsDocument;
    public XlsConverter() : base()
    {
        // Creates an empty XLS workbook; it is loaded later by LoadDocument.
        _xlsDocument = new XLS();
    }

    public override void LoadDocument(string file, int renderingTimeout)
    {

        // There is no try block here, so exceptions from the base call, the stream or the parser
        // reach the caller directly.
        base.LoadDocument(file, renderingTimeout);
        Stream stream = Host.GetDocumentStream(file, renderingTimeout);
        _xlsDocument.LoadDocument(stream, "");
        DocumentInfoModel docInfo = Host.GetPageInfo(this.DocumentId, this.RevisionNumber);
        docInfo.formatType = _xlsDocument.FormatType;
        docInfo.mimeType = _xlsDocument.MimeType;
        docInfo.fileExtension = _xlsDocument.FileExtension;
        docInfo.renderingStatus = 3;

        Host.UpdateDocumentInfo(this.DocumentId, this.RevisionNumber, docInfo);
    }

    public override void RenderAllPages()
    {
        int x = 0;
        // Same progress sequence as for ODS: one-based page numbers with false, then Count with
        // true.
        while (x < _xlsDocument.Count)
        {
            ConvertPage(x);
            x++;
        }

        Host.UpdatePageState(DocumentId, RevisionNumber, _xlsDocument.Count, true);

        _xlsDocument.CloseDocument();
    }

    void ConvertPage(int x)
    {
        Host.UpdatePageState(DocumentId, RevisionNumber, x + 1, false);

        // A page of another type gives null here and fails in ResizeImage.
        SpreadSheetPage spreadSheetPage = this._xlsDocument[x] as SpreadSheetPage;

        Size size = ResizeImage(spreadSheetPage);

        // generate page image for viewing
        PageRenderingArgs args = RenderPageImage(spreadSheetPage, x, size,
                                                 Host.ViewerPreferences.Rendering.ViewingDPI,
                                                 false);
        Host.SavePageViewImage(DocumentId, RevisionNumber, args.pageNumber, args.image, args.width, args.height);
        // thumbnail rendering
        args = RenderPageImage(spreadSheetPage, x, size, 20, false);
        // The thumbnail is fixed at 20 DPI.
        Host.SavePageThumbnail(DocumentId, RevisionNumber, args.pageNumber, args.image, args.width, args.height);

        // generate page image for printing
        args = RenderPageImage(spreadSheetPage, x, size,
                               Host.ViewerPreferences.Rendering.PrintingDPI,
                               false);
        Host.SavePagePrintImage(DocumentId, RevisionNumber, args.pageNumber, args.image, args.width, args.height);
    }


    /// <summary>
    /// Calculates the new page size
    /// </summary>
    /// <param name="x">SpreadSheetPage</param>
    /// <returns>Size</returns>
    private Size ResizeImage(SpreadSheetPage x)
    {
        // The DPI is read into locals only; the returned size depends on the page dimensions
        // alone.
        System.Drawing.Graphics defaultGraphics = System.Drawing.Graphics.FromHwndInternal(IntPtr.Zero);
        var resX = defaultGraphics.DpiX;
        var resY = defaultGraphics.DpiY;
        defaultGraphics.Dispose();

        float pageWidth = x.PageWidth;
        float pageHeight = x.PageHeight;

        Size pageSize = new Size(pageWidth, pageHeight);
        return pageSize;
    }

    /// <summary>
    /// frees managed and unmanaged resources that are no lnger used
    /// </summary>
    public override void Release()
    {
        // Closes before disposing, matching the other converters.
        _xlsDocument.CloseDocument();
        _xlsDocument.Dispose();
    }

    /// <summary>
    /// Indicates formats supported by XlsConverter class.
    /// </summary>
    /// <returns>List of formats.</returns>
    public static new List<string> SupportedFormats()
    {
        // A single format entry from the string table.
        return new List<string>() { StringTable.Get(25187) };
    }

    public static new bool IsTextBased()
    {
        return false;
    }
}

/// <summary>
/// Represents an XLSX SpreadSheet document.
/// </summary>
internal class XlsxConverter : DocumentLoaderBase
{
    XLSX _xlsxDocument;
    public XlsxConverter() : base()
    {
        // Creates an empty XLSX workbook for LoadDocument to fill.
        _xlsxDocument = new XLSX();
    }

    public override void LoadDocument(string file, int renderingTimeout)
    {

        base.LoadDocument(file, renderingTimeout);
        Stream stream = Host.GetDocumentStream(file, renderingTimeout);
        // The whole workbook is loaded before the host record is touched.
        _xlsxDocument.LoadDocument(stream, "");
        DocumentInfoModel docInfo = Host.GetPageInfo(this.DocumentId, this.RevisionNumber);
        docInfo.formatType = _xlsxDocument.FormatType;
        docInfo.mimeType = _xlsxDocument.MimeType;
        docInfo.fileExtension = _xlsxDocument.FileExtension;
        docInfo.renderingStatus = 3;

        Host.UpdateDocumentInfo(this.DocumentId, this.RevisionNumber, docInfo);
    }

    public override void RenderAllPages()
    {
        int x = 0;
        while (x < _xlsxDocument.Count)
        {
            ConvertPage(x);
            x++;
        }

        // Marks the page count as complete before the workbook is closed.
        Host.UpdatePageState(this.DocumentId, this.RevisionNumber, _xlsxDocument.Count, true);

        _xlsxDocument.CloseDocument();
    }

    void ConvertPage(int x)
    {
        Host.UpdatePageState(this.DocumentId, this.RevisionNumber, x + 1, false);

        // As in the other converters, a page of another type gives null here and fails in
        // ResizeImage.
        SpreadSheetPage spreadSheetPage = this._xlsxDocument[x] as SpreadSheetPage;

        Size size = ResizeImage(spreadSheetPage);

        // generate page image for viewing
        PageRenderingArgs args = RenderPageImage(spreadSheetPage, x, size,
                                                 Host.ViewerPreferences.Rendering.ViewingDPI,
                                                 false);
        Host.SavePageViewImage(DocumentId, RevisionNumber, args.pageNumber, args.image, args.width, args.height);
        // thumbnail rendering
        args = RenderPageImage(spreadSheetPage, x, size, 20, false);
        // The thumbnail is fixed at 20 DPI.
        Host.SavePageThumbnail(DocumentId, RevisionNumber, args.pageNumber, args.image, args.width, args.height);

        // generate page image for printing
        args = RenderPageImage(spreadSheetPage, x, size,
                               Host.ViewerPreferences.Rendering.PrintingDPI,
                               false);
        Host.SavePagePrintImage(DocumentId, RevisionNumber, args.pageNumber, args.image, args.width, args.height);
    }

    /// <summary>
    /// Calculates the new page size
    /// </summary>
    /// <param name="x">SpreadSheetPage</param>
    /// <returns>Size</returns>
    private Size ResizeImage(SpreadSheetPage x)
    {
        System.Drawing.Graphics defaultGraphics = System.Drawing.Graphics.FromHwndInternal(IntPtr.Zero);
        // DPI values are discarded; the size below comes only from the page.
        var resX = defaultGraphics.DpiX;
        var resY = defaultGraphics.DpiY;
        defaultGraphics.Dispose();

        float pageWidth = x.PageWidth;
        float pageHeight = x.PageHeight;

        Size pageSize = new Size(pageWidth, pageHeight);
        return pageSize;
    }

    /// <summary>
    /// frees managed and unmanaged resources that are no lnger used
    /// </summary>
    public override void Release()
    {
        _xlsxDocument.CloseDocument();
        // Close, then Dispose.
        _xlsxDocument.Dispose();
    }

    /// <summary>
    /// Indicates formats supported by XlsxConverter class.
    /// </summary>
    /// <returns>List of formats.</returns>
    public static new List<string> SupportedFormats()
    {
        // A single format entry from the string table.
        return new List<string>() {StringTable.Get(25192)};
    }

    public static new bool IsTextBased()
    {
        return false;
    }
}
