using System;
using System.Drawing;
using System.IO;
using Obretec.Core.DigitizationEngine;
using Obretec.Core.DOM;
using Obretec.Digitization;

namespace Examples
{
    /// <summary>018: ocr &lt;image&gt; [deskew]: the recognised words with their boxes.</summary>
    internal static class OcrExample
    {
        public static int Run(string[] args)
        {
            // The host of the plug-in sets the engine's graphics back-end, as 016 and 019 do.
            if (Obretec.Documents.Framework.Graphics == null)
                Obretec.Documents.Framework.Graphics = new Obretec.Graphics.GDIPlus.GDIPlusGraphics();

            var engine = new DigitizationEngine();
            // The optional second argument must be exactly "deskew"; any other value leaves the
            // default enhancement settings in place.
            if (args.Length > 1 && args[1] == "deskew")
            {
                var enhancement = engine.Preferences.DigitizerSettings.ImageEnhancementSettings;
                enhancement.ImageEnhancementMode = ImageEnhancementMode.Manual;
                enhancement.ImageEnhancementTechniques.Add(new SkewCorrection());
            }

            using (var stream = new MemoryStream(File.ReadAllBytes(args[0])))
            {
                var item = new ImageItem { Image = stream };
                // The image is opened only to read its size, and it is disposed before recognition
                // starts.
                using (var image = Image.FromStream(stream))
                {
                    item.Width = image.Width;
                    item.Height = image.Height;
                }
                // Image.FromStream has moved the stream's position, and the engine is given the
                // same stream, so it must be rewound to the start first.
                stream.Position = 0;

                foreach (DigitizedPage page in engine.RecognizeElements(item, RecognizeElementTypes.Text, "eng"))
                {
                    Console.WriteLine("Skew angle: " + page.SkewAngle);
                    foreach (var run in page.ListOfDigitizedTextRunsElements)
                        foreach (var text in run.Texts)
                            Console.WriteLine(text.TextData + "\t" + text.BoundingRect);
                }
            }
            return 0;
        }
    }
}
