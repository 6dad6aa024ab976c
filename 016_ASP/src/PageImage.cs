/*
 * Bundles a rendered page image stream with its resolution, color mode and pixel dimensions as
 * plain properties with no checks; every value starts at null, 0 or false until assigned.
 */
using System.IO;

internal class PageImage
{
    /// <summary>
    /// Rendered page image MemoryStream
    /// </summary>
    private System.IO.MemoryStream _imageStream;
    /// <summary>
    /// The setter keeps the reference it is given, so this object and the caller share one
    /// MemoryStream and see the same position and contents.
    /// </summary>
    public System.IO.MemoryStream ImageStream
    {
        get { return _imageStream; }
        set { _imageStream = value; }
    }

    /// <summary>
    /// Horizontal and vertical DPI are stored separately, so a page rendered at unequal resolutions
    /// keeps both values.
    /// </summary>
    private float _horizontalDpi;
    public float HorizontalDpi
    {
        get { return _horizontalDpi; }
        set { _horizontalDpi = value; }
    }

    private float _verticalDpi;
    public float VerticalDpi
    {
        get { return _verticalDpi; }
        set { _verticalDpi = value; }
    }
  
    private bool _isGrayscale;
    public bool IsGrayscale
    {
        get { return _isGrayscale; }
        set { _isGrayscale = value; }
    }

    private int _pixelWidth;
    public int PixelWidth
    {
        get { return _pixelWidth; }
        set { _pixelWidth = value; }
    }

    private int _pixelHeight;
    public int PixelHeight
    {
        get { return _pixelHeight; }
        set { _pixelHeight = value; }
    }

    private int _bitsPerPixel;
    public int BitsPerPixel
    {
        get { return _bitsPerPixel; }
        set { _bitsPerPixel = value; }
    }
}
