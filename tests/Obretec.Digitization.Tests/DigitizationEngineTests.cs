/*
 * Runs the digitization engine end to end on generated bitmaps. MakeImage draws a known sentence
 * as a PNG, optionally rotated or in another pixel format. Recognize configures a new engine's
 * enhancement mode and techniques and expects exactly one DigitizedPage back. Words flattens that
 * page's text runs into the word list the assertions read. The checks cover word order and boxes,
 * manual versus automatic enhancement, skew correction, palette images and failure cases.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using Obretec.Core.DigitizationEngine;
using Obretec.Core.DOM;
using Obretec.Digitization;
using Xunit;

namespace Obretec.Digitization.Tests
{
    /// <summary>
    /// Runs the digitizer as its host does: an image in, a DigitizedPage of words with boxes out, through
    /// TesseractOcrEngine over Debian's tesseract and its English data (tessdata beside the assembly).
    /// </summary>
    public class DigitizationEngineTests
    {
        private const string Text = "The quick brown fox jumps over the lazy dog";

        /// <summary>
        /// Runs once before the first test and installs the GDI+ graphics back-end only if none is
        /// set yet.
        /// </summary>
        static DigitizationEngineTests()
        {
            if (Obretec.Documents.Framework.Graphics == null)
                Obretec.Documents.Framework.Graphics = new Obretec.Graphics.GDIPlus.GDIPlusGraphics();
        }

        /// <summary>A PNG with the text at (40, 60) in 28-point type, turned clockwise by angle degrees.</summary>
        private static ImageItem MakeImage(float angle = 0, PixelFormat format = PixelFormat.Format24bppRgb)
        {
            using (var bitmap = new Bitmap(1000, 200, format))
            using (var g = System.Drawing.Graphics.FromImage(bitmap))
            using (var font = new Font("DejaVu Sans", 28))
            {
                g.Clear(Color.White);
                // Moving the origin to the image centre (500, 100), rotating, then moving back
                // turns the drawing about the centre, so the text stays on the canvas.
                g.TranslateTransform(500, 100);
                g.RotateTransform(angle);
                g.TranslateTransform(-500, -100);
                g.DrawString(Text, font, Brushes.Black, 40, 60);
                // The stream is left open and rewound for the engine to read. Disposing the bitmap
                // does not touch the PNG bytes already saved into it.
                var stream = new MemoryStream();
                bitmap.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                return new ImageItem { Image = stream, Width = bitmap.Width, Height = bitmap.Height };
            }
        }

        private static DigitizedPage Recognize(ImageItem image, ImageEnhancementMode mode, params ImageEnhancementTechnique[] techniques)
        {
            var engine = new DigitizationEngine();
            engine.Preferences.DigitizerSettings.ImageEnhancementSettings.ImageEnhancementMode = mode;
            // Techniques are appended to the engine's list; in Automatic mode the next test shows
            // they are ignored.
            engine.Preferences.DigitizerSettings.ImageEnhancementSettings.ImageEnhancementTechniques.AddRange(techniques);
            // Requires exactly one result, which must be a DigitizedPage, and returns it.
            return Assert.IsType<DigitizedPage>(Assert.Single(engine.RecognizeElements(image, RecognizeElementTypes.Text, "eng")));
        }

        private static List<DigitizedText> Words(DigitizedPage page) =>
            page.ListOfDigitizedTextRunsElements.SelectMany(run => run.Texts).ToList();

        [Fact]
        public void RecognisesTheWordsOfAnImageWithTheirBoxes()
        {
            var page = Recognize(MakeImage(), ImageEnhancementMode.Automatic);

            var words = Words(page);
            Assert.Equal(Text, string.Join(" ", words.Select(w => w.TextData)));
            Assert.Equal(0, page.SkewAngle);
            // Each word's own box: "The" starts where the text was drawn, the words run left to right.
            Assert.InRange(words[0].BoundingRect.Left, 38, 46);
            // Text is drawn at x = 40, y = 60, so the first box's left must lie between 38 and 46
            // and its top between 62 and 75.
            Assert.InRange(words[0].BoundingRect.Top, 62, 75);
            // Each word ends before the next begins: left plus width of one word is less than the
            // next word's left.
            Assert.True(words.Zip(words.Skip(1), (a, b) => a.BoundingRect.Left + a.BoundingRect.Width < b.BoundingRect.Left).All(x => x));
        }

        [Fact]
        public void ManualTechniquesApplyAndAutomaticIgnoresThem()
        {
            // Automatic mode with a scaling factor of 2 keeps boxes at their original size, while
            // Manual applies Gray and then the scaling.
            var plain = Words(Recognize(MakeImage(), ImageEnhancementMode.Automatic, new Scaling { ScalingFactor = 2 }));
            var scaled = Words(Recognize(MakeImage(), ImageEnhancementMode.Manual, new Gray(), new Scaling { ScalingFactor = 2 }));

            Assert.Equal(Text, string.Join(" ", scaled.Select(w => w.TextData)));
            // With scaling applied, boxes are in the scaled image's coordinates. If "The" starts
            // near 40 in the plain run, it should start near 80 here, a ratio within 1.8 to 2.2;
            // width is checked the same way.
            Assert.InRange(scaled[0].BoundingRect.Left / plain[0].BoundingRect.Left, 1.8, 2.2);
            Assert.InRange(scaled[0].BoundingRect.Width / plain[0].BoundingRect.Width, 1.8, 2.2);
        }

        [Fact]
        public void SkewCorrectionReportsTheAngleAndPutsTheBoxesBackOnTheImage()
        {
            // The text is turned 3 degrees clockwise, and the engine reports the correction as a
            // negative angle.
            var page = Recognize(MakeImage(3), ImageEnhancementMode.Manual, new SkewCorrection());

            var words = Words(page);
            Assert.Equal(Text, string.Join(" ", words.Select(w => w.TextData)));
            Assert.InRange(page.SkewAngle, -3.5, -2.5);
            // On the turned image the line falls to the right: the last word sits lower than the first,
            // by about tan(3°) times their distance.
            float drop = words.Last().BoundingRect.Top - words[0].BoundingRect.Top;
            float run = words.Last().BoundingRect.Left - words[0].BoundingRect.Left;
            // tan 3° ≈ 0.052, which the range 0.03 to 0.075 brackets.
            Assert.InRange(drop / run, 0.03, 0.075);
        }

        [Fact]
        public void IndexedImagesAreCopiedWithTheirPalette()
        {
            // The same text in an 8-bit palette image (as GIF) reads the same as from the colour image.
            var colour = MakeImage();
            var gif = new MemoryStream();
            // Bitmap reads the PNG from colour's stream, and saving as GIF stores it as an 8-bit
            // palette image.
            using (var bitmap = new Bitmap(colour.Image))
                bitmap.Save(gif, ImageFormat.Gif);
            gif.Position = 0;
            var indexed = new ImageItem { Image = gif, Width = colour.Width, Height = colour.Height };

            Assert.Equal(Text, string.Join(" ", Words(Recognize(indexed, ImageEnhancementMode.Automatic)).Select(w => w.TextData)));
        }

        [Fact]
        public void MissingImageGivesNoPagesAndMissingLanguageDataFails()
        {
            var engine = new DigitizationEngine();
            // An ImageItem without an image gives an empty result rather than an exception.
            Assert.Empty(engine.RecognizeElements(new ImageItem(), RecognizeElementTypes.Text, "eng"));

            // An unknown language surfaces wrapped in TargetInvocationException, which .NET uses
            // for exceptions thrown inside a method called by reflection; the inner message names
            // the language.
            var error = Assert.Throws<TargetInvocationException>(() => engine.RecognizeElements(MakeImage(), RecognizeElementTypes.Text, "xyz"));
            Assert.Contains("xyz", error.InnerException.Message);
        }
    }
}
