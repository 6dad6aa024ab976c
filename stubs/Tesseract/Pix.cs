// Stand-in for the Tesseract .NET wrapper: Leptonica images (Pix, their data and colormap) and the
// image operations 018 applies, over Debian's liblept.so.5.
using System;

namespace Tesseract
{
    public class Pix : IDisposable
    {
        private IntPtr handle;
        private PixColormap colormap;

        private Pix(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                throw new InvalidOperationException("Leptonica failed to make the image.");
            this.handle = handle;
        }

        internal IntPtr Handle => handle != IntPtr.Zero ? handle : throw new ObjectDisposedException(nameof(Pix));

        /// <summary>A blank image; depth is 1, 2, 4, 8, 16 or 32 bits per pixel.</summary>
        public static Pix Create(int width, int height, int depth) => new Pix(Native.pixCreate(width, height, depth));

        public int XRes
        {
            get => Native.pixGetXRes(Handle);
            set => Native.pixSetXRes(Handle, value);
        }

        public int YRes
        {
            get => Native.pixGetYRes(Handle);
            set => Native.pixSetYRes(Handle, value);
        }

        public int Depth => Native.pixGetDepth(Handle);

        /// <summary>The colormap of an indexed image; once set, the image owns it.</summary>
        public PixColormap Colormap
        {
            get => colormap;
            set
            {
                if (Native.pixSetColormap(Handle, value.TakeHandle()) != 0)
                    throw new InvalidOperationException("Leptonica refused the colormap.");
                colormap = value;
            }
        }

        public PixData GetData() => new PixData(Native.pixGetData(Handle), Native.pixGetWpl(Handle));

        /// <summary>A copy turned by the skew that Leptonica finds; <paramref name="scew"/> gives that angle in degrees.</summary>
        public Pix Deskew(out Scew scew)
        {
            var result = new Pix(Native.pixFindSkewAndDeskew(Handle, 0, out float angle, out float confidence));
            scew = new Scew(angle, confidence);
            return result;
        }

        public Pix Scale(float scaleX, float scaleY) => new Pix(Native.pixScale(Handle, scaleX, scaleY));

        /// <summary>An 8 bpp grey copy of a 32 bpp image, with Leptonica's default weights.</summary>
        public Pix ConvertRGBToGray() => new Pix(Native.pixConvertRGBToGray(Handle, 0f, 0f, 0f));

        public void Dispose()
        {
            if (handle != IntPtr.Zero)
                Native.pixDestroy(ref handle);
            handle = IntPtr.Zero;
        }
    }

    public struct Scew
    {
        public Scew(float angle, float confidence)
        {
            Angle = angle;
            Confidence = confidence;
        }

        public float Angle { get; }
        public float Confidence { get; }
    }

    /// <summary>The pixel words of a Pix: rows of <see cref="WordsPerLine"/> 32-bit words.</summary>
    public class PixData
    {
        internal PixData(IntPtr data, int wordsPerLine)
        {
            Data = data;
            WordsPerLine = wordsPerLine;
        }

        public IntPtr Data { get; }
        public int WordsPerLine { get; }

        /// <summary>Sets byte <paramref name="index"/> of a row; Leptonica keeps bytes in each word's big-endian order.</summary>
        public static unsafe void SetDataByte(uint* data, int index, uint value)
        {
            if (BitConverter.IsLittleEndian)
                index ^= 3;
            ((byte*)data)[index] = (byte)value;
        }

        public static unsafe void SetDataFourByte(uint* data, int index, uint value)
        {
            data[index] = value;
        }
    }

    public class PixColormap : IDisposable
    {
        private IntPtr handle;

        private PixColormap(IntPtr handle)
        {
            this.handle = handle;
        }

        /// <summary>An empty colormap for an image of <paramref name="depth"/> bits (up to 2^depth colours).</summary>
        public static PixColormap Create(int depth)
        {
            IntPtr handle = Native.pixcmapCreate(depth);
            if (handle == IntPtr.Zero)
                throw new InvalidOperationException("Leptonica failed to make a colormap of depth " + depth + ".");
            return new PixColormap(handle);
        }

        /// <summary>False when the colormap is full.</summary>
        public bool AddColor(PixColor color) =>
            Native.pixcmapAddRGBA(handle, color.Red, color.Green, color.Blue, color.Alpha) == 0;

        internal IntPtr TakeHandle()
        {
            IntPtr taken = handle;
            handle = IntPtr.Zero;
            return taken;
        }

        public void Dispose()
        {
            if (handle != IntPtr.Zero)
                Native.pixcmapDestroy(ref handle);
            handle = IntPtr.Zero;
        }
    }

    public struct PixColor
    {
        public PixColor(byte red, byte green, byte blue, byte alpha = 255)
        {
            Red = red; Green = green; Blue = blue; Alpha = alpha;
        }

        public byte Red { get; }
        public byte Green { get; }
        public byte Blue { get; }
        public byte Alpha { get; }
    }

    /// <summary>Pixel helpers for copying GDI+ bitmaps into a Pix.</summary>
    public static class BitmapHelper
    {
        /// <summary>A Leptonica 32 bpp pixel word: red in the top byte, alpha in the bottom one.</summary>
        public static uint EncodeAsRGBA(byte red, byte green, byte blue, byte alpha) =>
            ((uint)red << 24) | ((uint)green << 16) | ((uint)blue << 8) | alpha;

        public static unsafe byte GetDataByte(byte* data, int index) => data[index];
    }
}
