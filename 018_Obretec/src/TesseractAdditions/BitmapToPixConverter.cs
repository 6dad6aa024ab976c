/*
 * Copies a GDI+ Bitmap into a Leptonica Pix so Tesseract can process it. Convert picks the Pix
 * depth from the pixel format, copies any palette into a Pix colormap, locks the bitmap read-only
 * and dispatches to one row-by-row copier per supported format. Each copier walks source rows by
 * Stride and destination rows by WordsPerLine. On failure the partly built Pix is disposed, and
 * the bitmap is unlocked whether or not the copy succeeds.
 */
using System;
using System.Drawing;
using Tesseract;
using System.Drawing.Imaging;

namespace TesseractAdditions
{
    public static class BitmapToPixConverter
    {
        /// <summary>
        /// Returns a new Pix owned by the caller and leaves the bitmap unchanged. Formats other
        /// than 1-bit indexed, 8-bit indexed, 24-bit RGB and 32-bit ARGB throw from GetDepth before
        /// any Pix is created, so nothing needs disposing in that case.
        /// </summary>
        public static Pix Convert(Bitmap img)
        {
            int depth = GetDepth(img.PixelFormat);
            Pix pix = Pix.Create(img.Width, img.Height, depth);
            // Resolution is rounded to whole DPI, e.g. 299.7 becomes 300 and 96.0 stays 96.
            pix.XRes = (int)Math.Round(img.HorizontalResolution);
            pix.YRes = (int)Math.Round(img.VerticalResolution);

            // Kept null until LockBits succeeds, so the finally block unlocks only a bitmap that
            // was locked, e.g. not when CopyColormap throws first.
            BitmapData bitmapData = null;
            PixData pixData = null;
            try
            {
                // Indexed images with a colormap need it transferred from GDI+ to Leptonica
                if ((img.PixelFormat & PixelFormat.Indexed) == PixelFormat.Indexed)
                {
                    CopyColormap(img, pix);
                }

                // Locking with the bitmap's own format makes bitmapData.PixelFormat equal
                // img.PixelFormat, so every format GetDepth accepts reaches exactly one of the
                // branches below.
                bitmapData = img.LockBits(new Rectangle(0, 0, img.Width, img.Height), ImageLockMode.ReadOnly,
                    img.PixelFormat);
                pixData = pix.GetData();

                if (bitmapData.PixelFormat == PixelFormat.Format32bppArgb)
                {
                    ProcessImage32Bpp(bitmapData, pixData);
                }
                else if (bitmapData.PixelFormat == PixelFormat.Format24bppRgb)
                {
                    ProcessImage24Bpp(bitmapData, pixData);
                }
                else if (bitmapData.PixelFormat == PixelFormat.Format8bppIndexed)
                {
                    ProcessImage8Bpp(bitmapData, pixData);
                }
                else if (bitmapData.PixelFormat == PixelFormat.Format1bppIndexed)
                {
                    ProcessImage1Bpp(bitmapData, pixData);
                }

                return pix;
            }
            catch (Exception)
            {
                // Disposing here keeps a half-filled native image from leaking; the bare throw
                // rethrows with the original stack trace.
                pix.Dispose();
                throw;
            }
            finally
            {
                if (bitmapData != null)
                {
                    img.UnlockBits(bitmapData);
                }
            }
        }

        /// <summary>
        /// Fills a colormap sized for the Pix depth with the palette in order, so palette index i
        /// becomes colormap entry i, which the indexed pixel copies rely on.
        /// </summary>
        private static void CopyColormap(Bitmap bitmap, Pix pix)
        {
            Color[] entries = bitmap.Palette.Entries;

            PixColormap pixColormap = PixColormap.Create(pix.Depth);
            try
            {
                for (int i = 0; i < entries.Length; i++)
                {
                    // AddColor returning false means the entry could not be added, e.g. a palette
                    // holding more colors than the depth allows, and the whole conversion stops.
                    if (!pixColormap.AddColor(Convert(entries[i])))
                    {
                        throw new InvalidOperationException(String.Format("Error copying colormap color {0}", i));
                    }
                }

                // Once assigned, the Pix owns the colormap; any failure before this point disposes
                // it here instead.
                pix.Colormap = pixColormap;
            }
            catch (Exception)
            {
                pixColormap.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Overload of Convert chosen by the Color argument; the alpha byte is carried over.
        /// </summary>
        private static PixColor Convert(Color color)
        {
            return new PixColor(color.R, color.G, color.B, color.A);
        }

        /// <summary>
        /// 24-bit RGB also maps to 32 because the Pix keeps each color pixel in a full 32-bit word,
        /// with alpha filled in by ProcessImage24Bpp.
        /// </summary>
        private static int GetDepth(PixelFormat format)
        {
            switch (format)
            {
                case PixelFormat.Format1bppIndexed: return 1;
                case PixelFormat.Format8bppIndexed: return 8;
                case PixelFormat.Format24bppRgb:
                case PixelFormat.Format32bppArgb: return 32;
                default: throw new InvalidOperationException(String.Format("Unsupported pixel format {0}", format));
            }
        }

        private static unsafe void ProcessImage1Bpp(BitmapData bitmapData, PixData pixData)
        {
            for (int y = 0; y < bitmapData.Height; y++)
            {
                // Copies whole bytes of packed bits: a 10-pixel row needs (10 + 7) / 8 = 2 bytes,
                // the last one holding 6 padding bits.
                int elementsPerRow = (bitmapData.Width + 7) / 8;
                // Source rows start Stride bytes apart because GDI+ may pad each row; destination
                // rows are WordsPerLine 32-bit words apart, hence the uint pointer.
                byte* pSrc = (byte*)bitmapData.Scan0 + y * bitmapData.Stride;
                uint* pDestRow = (uint*)pixData.Data + y * pixData.WordsPerLine;
                for (int x = 0; x < elementsPerRow; x++)
                {
                    byte data_byte = BitmapHelper.GetDataByte(pSrc, x);
                    PixData.SetDataByte(pDestRow, x, data_byte);
                }
            }
        }

        private static unsafe void ProcessImage24Bpp(BitmapData bitmapData, PixData pixData)
        {
            for (int y = 0; y < bitmapData.Height; y++)
            {
                var w = bitmapData.Width;
                byte* pSrc = (byte*)bitmapData.Scan0 + y * bitmapData.Stride;
                uint* pDestRow = (uint*)pixData.Data + y * pixData.WordsPerLine;
                for (int x = 0; x < w; x++)
                {
                    // GDI+ stores 24-bit pixels as three bytes in blue, green, red order, so pixel
                    // 5 starts at byte 15 of the row.
                    byte* pPixel = pSrc + x * 3;
                    byte blue = pPixel[0];
                    byte green = pPixel[1];
                    byte red = pPixel[2];
                    // The source has no alpha, so every pixel is written as opaque (255).
                    uint rgba = BitmapHelper.EncodeAsRGBA(red, green, blue, 255);
                    PixData.SetDataFourByte(pDestRow, x, rgba);
                }
            }
        }

        private static unsafe void ProcessImage32Bpp(BitmapData bitmapData, PixData pixData)
        {
            for (int y = 0; y < bitmapData.Height; y++)
            {
                var w = bitmapData.Width;
                byte* pSrc = (byte*)bitmapData.Scan0 + y * bitmapData.Stride;
                uint* pDestRow = (uint*)pixData.Data + y * pixData.WordsPerLine;
                for (int x = 0; x < w; x++)
                {
                    // x << 2 equals x * 4, the byte offset of a four-byte BGRA pixel.
                    byte* pPixel = pSrc + (x << 2);
                    byte blue = pPixel[0];
                    byte green = pPixel[1];
                    byte red = pPixel[2];
                    byte alpha = pPixel[3];
                    uint rgba = BitmapHelper.EncodeAsRGBA(red, green, blue, alpha);
                    PixData.SetDataFourByte(pDestRow, x, rgba);
                }
            }
        }

        private static unsafe void ProcessImage8Bpp(BitmapData bitmapData, PixData pixData)
        {
            for (int y = 0; y < bitmapData.Height; y++)
            {
                var w = bitmapData.Width;
                byte* pSrc = (byte*)bitmapData.Scan0 + y * bitmapData.Stride;
                uint* pDestRow = (uint*)pixData.Data + y * pixData.WordsPerLine;
                for (int x = 0; x < w; x++)
                {
                    // Palette indices are copied unchanged; their colors come from the colormap
                    // set up by CopyColormap.
                    byte colorIndex = pSrc[x];
                    PixData.SetDataByte(pDestRow, x, colorIndex);
                }
            }
        }
    }
}
