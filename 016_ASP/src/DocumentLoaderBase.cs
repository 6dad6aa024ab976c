/*
 * Holds the document identity and host reference that the format-specific loaders share, and turns
 * one page into a bitmap at a requested DPI. A derived loader sets Host and calls LoadDocument,
 * which records DocumentId and RevisionNumber before the loader's own loading. It then calls
 * RenderPageImage once for each output size and passes the returned bitmap and page size on to the
 * host. The virtual hooks are empty here, so a loader overrides only the passes it supports.
 */
using System;
using System.Reflection;
using Obretec.Controls.ASP;
using Obretec.Core.DOM;
using Obretec.Core.Graphics;
using Obretec.Core.Image;
using Obretec.Documents.PDF;
using Obretec.Licensing;
using log4net;
using Bitmap = System.Drawing.Bitmap;
using Size = Obretec.Core.Graphics.Size;

/// <summary>
/// Shared state and rendering for all loaders. LoadDocument must run before any Host call, because
/// it sets DocumentId and RevisionNumber.
/// </summary>
internal abstract class DocumentLoaderBase
{
    private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Only the PDF loader reads this: a non-empty value is decrypted and passed as the second
    /// argument of its load call, and an empty value means nothing is decrypted.
    /// </summary>
    public string sourcePath = "";

    /// <summary>
    /// Starts true; the PDF loader sends metadata and bookmarks to the host only while this is
    /// true.
    /// </summary>
    public bool IsFirstLoad { get; set; } = true;

    public IDocumentViewerService Host { get; set; }

    public string DocumentId { get; set; }

    public int RevisionNumber { get; set; }

    public virtual void SubscribeEventHandlers()
    {

    }
    public virtual void LoadDocument(string documentName, int revNum)
    {
        this.DocumentId = documentName;
        this.RevisionNumber = revNum;

    }

    public virtual void RenderAllPages()
    {

    }

    public virtual void PrintAllPages()
    {

    }
    
    /// <summary>
    /// Scales by dpi/96 so that drawing stays in page units: an 800×600 page at 144 DPI gives a
    /// ratio of 1.5 and a 1200×900 bitmap, with fractions truncated. Any failure is logged and
    /// leaves image null, but the args are still returned with the unscaled size and with
    /// pageNumber set to pageNo + 1.
    /// </summary>
    public PageRenderingArgs RenderPageImage(IPage
        page, int pageNo, Size pageSize, float dpi, bool isUltimateEdition = false)
    {
        int pageHeight = (int)pageSize.Height;
        int pageWidth = (int)pageSize.Width;
        float ratio = (float)dpi / (float)96;
        Bitmap image = default(Bitmap);
       
        try
        {
            var renderMode = (PDFAnnotType)12904;
            Size size = new Size((float)(int)(pageWidth * ratio),
                            (float)(int)(pageHeight * ratio));

            IImage img = Obretec.Documents.Framework.Graphics.CreateImage(size);
            IGraphicsSurface gSurface = img.GetGraphicsSurface();
            gSurface.CurrentGraphicsState.Scale(ratio, ratio);
            gSurface.StartDrawing();
            // With isUltimateEdition true the draw flags are fixed; otherwise they come from the
            // host's interactivity preferences, so Host must already be set.
            if (isUltimateEdition)
                page.Draw(gSurface, null, true, true, (int)renderMode, false,
                 isUltimateEdition);
            else
                page.Draw(gSurface, null, !Host.ViewerPreferences.Interactivity.AllowFormFilling,
                    Host.ViewerPreferences.Interactivity.AllowAnnotations, (int)renderMode,
            false, isUltimateEdition);

            // The mark is given the unscaled page size because the surface has already been
            // scaled.
            if (!License.Instance.IsUltimateEdition && !License.Instance.IsTrial)
            {
                License.Instance.AddTrialMark(gSurface, new Size(pageWidth,
                 pageHeight));
            }
            gSurface.EndDrawing();
            gSurface.Dispose();
            image = img.GetNativeImage() as Bitmap;

        }
        catch (Exception ex)
        {
            logger.Error("Trace :" + ex.Message, ex);
        }

        var args = new PageRenderingArgs()
        {
            height = pageHeight,
            width = pageWidth,
            pageNumber = pageNo + 1,
            image = image,
            documentid = DocumentId,
            revNum = RevisionNumber
        };

        return args;

    }

    /// <summary>
    /// Closes the loaded document and frees its memory.
    /// </summary> 
    public abstract void Release();

}
