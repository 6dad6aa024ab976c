// Stand-in for the Tesseract .NET wrapper: the engine, the recognised page and its result
// iterator, over Debian's libtesseract.so.5.
using System;

namespace Tesseract
{
    public enum EngineMode
    {
        Default = 3,
    }

    public enum PageSegMode
    {
        Auto = 3,
        SingleBlock = 6,
    }

    public enum PageIteratorLevel
    {
        Block = 0,
        Para = 1,
        TextLine = 2,
        Word = 3,
        Symbol = 4,
    }

    /// <summary>A box in image pixels, from its top-left corner (X1, Y1) to its bottom-right one.</summary>
    public struct Rect
    {
        public Rect(int x1, int y1, int x2, int y2)
        {
            X1 = x1; Y1 = y1; X2 = x2; Y2 = y2;
        }

        public int X1 { get; }
        public int Y1 { get; }
        public int X2 { get; }
        public int Y2 { get; }
        public int Width => X2 - X1;
        public int Height => Y2 - Y1;
    }

    public class TesseractEngine : IDisposable
    {
        private IntPtr handle;

        /// <summary>Loads the language data of <paramref name="language"/> from the tessdata folder <paramref name="datapath"/>.</summary>
        public TesseractEngine(string datapath, string language, EngineMode engineMode)
        {
            handle = Native.TessBaseAPICreate();
            if (Native.TessBaseAPIInit2(handle, Native.Utf8(datapath), Native.Utf8(language), (int)engineMode) != 0)
            {
                Dispose();
                throw new InvalidOperationException("Failed to initialise tesseract engine: no language data for '" + language + "' in " + datapath);
            }
        }

        public PageSegMode DefaultPageSegMode { get; set; } = PageSegMode.Auto;

        /// <summary>Recognises the image; a null mode takes <see cref="DefaultPageSegMode"/>.</summary>
        public Page Process(Pix image, PageSegMode? pageSegMode = null)
        {
            if (handle == IntPtr.Zero)
                throw new ObjectDisposedException(nameof(TesseractEngine));
            Native.TessBaseAPISetPageSegMode(handle, (int)(pageSegMode ?? DefaultPageSegMode));
            Native.TessBaseAPISetImage2(handle, image.Handle);
            if (Native.TessBaseAPIRecognize(handle, IntPtr.Zero) != 0)
            {
                Native.TessBaseAPIClear(handle);
                throw new InvalidOperationException("Failed to recognise the image.");
            }
            return new Page(handle);
        }

        ~TesseractEngine()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (handle == IntPtr.Zero)
                return;
            Native.TessBaseAPIEnd(handle);
            Native.TessBaseAPIDelete(handle);
            handle = IntPtr.Zero;
        }
    }

    /// <summary>The result of one <see cref="TesseractEngine.Process"/>; disposing it clears the engine's results.</summary>
    public class Page : IDisposable
    {
        private IntPtr api;

        internal Page(IntPtr api)
        {
            this.api = api;
        }

        public string GetText() => Native.TakeText(Native.TessBaseAPIGetUTF8Text(api));

        public ResultIterator GetIterator() => new ResultIterator(Native.TessBaseAPIGetIterator(api));

        public void Dispose()
        {
            if (api != IntPtr.Zero)
                Native.TessBaseAPIClear(api);
            api = IntPtr.Zero;
        }
    }

    /// <summary>Walks the recognised blocks, paragraphs, lines, words and symbols in reading order.</summary>
    public class ResultIterator : IDisposable
    {
        private IntPtr handle;
        private readonly IntPtr pageIterator;

        internal ResultIterator(IntPtr handle)
        {
            this.handle = handle;
            pageIterator = handle == IntPtr.Zero ? IntPtr.Zero : Native.TessResultIteratorGetPageIterator(handle);
        }

        public bool IsAtBeginningOf(PageIteratorLevel level) =>
            handle != IntPtr.Zero && Native.TessPageIteratorIsAtBeginningOf(pageIterator, (int)level) != 0;

        public string GetText(PageIteratorLevel level) =>
            handle == IntPtr.Zero ? null : Native.TakeText(Native.TessResultIteratorGetUTF8Text(handle, (int)level));

        /// <summary>Moves to the next element at <paramref name="level"/>; false at the end of the page.</summary>
        public bool Next(PageIteratorLevel level) =>
            handle != IntPtr.Zero && Native.TessResultIteratorNext(handle, (int)level) != 0;

        /// <summary>
        /// Moves to the next <paramref name="element"/> inside the current <paramref name="level"/>; false,
        /// without moving, when the element is the last one of that level.
        /// </summary>
        public bool Next(PageIteratorLevel level, PageIteratorLevel element)
        {
            if (handle == IntPtr.Zero || Native.TessPageIteratorIsAtFinalElement(pageIterator, (int)level, (int)element) != 0)
                return false;
            return Next(element);
        }

        public bool TryGetBoundingBox(PageIteratorLevel level, out Rect bounds)
        {
            if (handle != IntPtr.Zero
                && Native.TessPageIteratorBoundingBox(pageIterator, (int)level, out int left, out int top, out int right, out int bottom) != 0)
            {
                bounds = new Rect(left, top, right, bottom);
                return true;
            }
            bounds = default(Rect);
            return false;
        }

        public void Dispose()
        {
            if (handle != IntPtr.Zero)
                Native.TessResultIteratorDelete(handle);
            handle = IntPtr.Zero;
        }
    }
}
