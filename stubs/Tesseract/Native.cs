// Stand-in for the Tesseract .NET wrapper: the C entry points of Debian's libtesseract.so.5 and
// liblept.so.5 that the wrapper types of this folder call.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Tesseract
{
    internal static class Native
    {
        private const string Tess = "libtesseract.so.5";
        private const string Lept = "liblept.so.5";

        [DllImport(Tess)] public static extern IntPtr TessBaseAPICreate();
        [DllImport(Tess)] public static extern void TessBaseAPIDelete(IntPtr api);
        [DllImport(Tess)] public static extern void TessBaseAPIEnd(IntPtr api);
        [DllImport(Tess)] public static extern int TessBaseAPIInit2(IntPtr api, byte[] datapath, byte[] language, int oem);
        [DllImport(Tess)] public static extern void TessBaseAPISetPageSegMode(IntPtr api, int mode);
        [DllImport(Tess)] public static extern void TessBaseAPISetImage2(IntPtr api, IntPtr pix);
        [DllImport(Tess)] public static extern int TessBaseAPIRecognize(IntPtr api, IntPtr monitor);
        [DllImport(Tess)] public static extern IntPtr TessBaseAPIGetUTF8Text(IntPtr api);
        [DllImport(Tess)] public static extern IntPtr TessBaseAPIGetIterator(IntPtr api);
        [DllImport(Tess)] public static extern void TessBaseAPIClear(IntPtr api);
        [DllImport(Tess)] public static extern void TessDeleteText(IntPtr text);
        [DllImport(Tess)] public static extern void TessResultIteratorDelete(IntPtr iterator);
        [DllImport(Tess)] public static extern IntPtr TessResultIteratorGetPageIterator(IntPtr iterator);
        [DllImport(Tess)] public static extern int TessResultIteratorNext(IntPtr iterator, int level);
        [DllImport(Tess)] public static extern IntPtr TessResultIteratorGetUTF8Text(IntPtr iterator, int level);
        [DllImport(Tess)] public static extern int TessPageIteratorIsAtBeginningOf(IntPtr iterator, int level);
        [DllImport(Tess)] public static extern int TessPageIteratorIsAtFinalElement(IntPtr iterator, int level, int element);
        [DllImport(Tess)] public static extern int TessPageIteratorBoundingBox(IntPtr iterator, int level, out int left, out int top, out int right, out int bottom);

        [DllImport(Lept)] public static extern IntPtr pixCreate(int width, int height, int depth);
        [DllImport(Lept)] public static extern void pixDestroy(ref IntPtr pix);
        [DllImport(Lept)] public static extern int pixGetXRes(IntPtr pix);
        [DllImport(Lept)] public static extern int pixSetXRes(IntPtr pix, int res);
        [DllImport(Lept)] public static extern int pixGetYRes(IntPtr pix);
        [DllImport(Lept)] public static extern int pixSetYRes(IntPtr pix, int res);
        [DllImport(Lept)] public static extern int pixGetDepth(IntPtr pix);
        [DllImport(Lept)] public static extern IntPtr pixGetData(IntPtr pix);
        [DllImport(Lept)] public static extern int pixGetWpl(IntPtr pix);
        [DllImport(Lept)] public static extern int pixSetColormap(IntPtr pix, IntPtr colormap);
        [DllImport(Lept)] public static extern IntPtr pixFindSkewAndDeskew(IntPtr pix, int redsearch, out float angle, out float confidence);
        [DllImport(Lept)] public static extern IntPtr pixScale(IntPtr pix, float scalex, float scaley);
        [DllImport(Lept)] public static extern IntPtr pixConvertRGBToGray(IntPtr pix, float rwt, float gwt, float bwt);
        [DllImport(Lept)] public static extern IntPtr pixcmapCreate(int depth);
        [DllImport(Lept)] public static extern int pixcmapAddRGBA(IntPtr colormap, int red, int green, int blue, int alpha);
        [DllImport(Lept)] public static extern void pixcmapDestroy(ref IntPtr colormap);

        public static byte[] Utf8(string value) => Encoding.UTF8.GetBytes(value + "\0");

        /// <summary>Reads a UTF-8 string that the library allocated, and frees it.</summary>
        public static string TakeText(IntPtr text)
        {
            if (text == IntPtr.Zero)
                return null;
            try
            {
                int length = 0;
                while (Marshal.ReadByte(text, length) != 0)
                    length++;
                byte[] bytes = new byte[length];
                Marshal.Copy(text, bytes, 0, length);
                return Encoding.UTF8.GetString(bytes);
            }
            finally
            {
                TessDeleteText(text);
            }
        }
    }
}
