/*
 * Runs Tesseract OCR on an image stream and turns the result into the document model's IDocItem
 * list. The constructor loads recognition data for one language from the tessdata folder beside
 * the assembly, and that engine is reused by each Recognize call. Recognize decodes the stream,
 * converts the bitmap to a Pix, optionally applies the configured enhancement techniques in order,
 * reads the page as a single block, and walks it at the requested iterator level, grouping texts
 * into DigitizedTextRun objects by font inside one DigitizedPage. A deskew angle comes back
 * through the out parameter so the caller can rotate the boxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using log4net;
using Tesseract;
using DigitalIteratorLevel = Obretec.Core.DOM.OCRPageIteratorLevel;
using Obretec.Core.DOM;
using Obretec.Core.Graphics;
using DigitalFonts = Obretec.Digitization.Fonts;
using Obretec.Core.DigitizationEngine;
using Obretec.Digitization;
using Rectangle = System.Drawing.Rectangle;

internal class TesseractOcrEngine : IOCREngine
{
    /// <summary>
    /// ILog for OCREngine.
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// For storing scanned text.     
    /// </summary>
    private string ocrText;

    /// <summary>
    /// An instance of OCRSettings class that holds OCR settings
    /// </summary>
    private OCREngineSettings _OCREngineSettings;

    /// <summary>
    /// Read by Recognize; when null, the image is recognized without any enhancement.
    /// </summary>
    private ImageEnhancementSettings _imageEnhancementSettings;

    /// <summary>
    /// One native engine per instance, created in the constructor and reused by every Recognize
    /// call on this instance.
    /// </summary>
    private TesseractEngine engine;

    /// <summary>
    /// Gets or sets the instance of OCRSettings class
    /// </summary>
    public OCREngineSettings OCREngineSettings
    {
        get { return _OCREngineSettings; }
        set { _OCREngineSettings = value; }
    }

    /// <summary>
    /// Gets or sets the image enhancement settings
    /// </summary>
    public ImageEnhancementSettings ImageEnhancementSettings
    {
        get { return _imageEnhancementSettings; }
        set { _imageEnhancementSettings = value; }
    }


    public string SupportedLanguage => "eng";

    public DigitalFonts SupportedFonts { get; set; }

    public TesseractOcrEngine() :
        this("eng")
    {
    }

    /// <summary>
    /// The language string goes to Tesseract as given and must match data in the tessdata folder;
    /// the data is loaded here, once per instance.
    /// </summary>
    public TesseractOcrEngine(string language)
    {
        if (log.IsInfoEnabled) log.Info("TesseractOCREngine ctor started");
        string path = Obretec.Digitization.DigitizationEngine.GetAssemblyDirectory();
        // The folder sits beside the assembly, e.g. an assembly directory /opt/app gives
        // /opt/app/tessdata.
        path += "/tessdata";
        if (log.IsInfoEnabled) log.Info("tessdata directory path: " + path);
        engine = new TesseractEngine(path, language, EngineMode.Default);
    }

    /// <summary>
    /// Cell has no direct Tesseract counterpart and maps to Para; any value not listed falls back
    /// to Word.
    /// </summary>
    private PageIteratorLevel ConvertIteratorLevel(DigitalIteratorLevel level)
    {
        switch (level)
        {
            case DigitalIteratorLevel.Block:
                return PageIteratorLevel.Block;
            case DigitalIteratorLevel.Cell:
                return PageIteratorLevel.Para;
            case DigitalIteratorLevel.Symbol:
                return PageIteratorLevel.Symbol;
            case DigitalIteratorLevel.Textline:
                return PageIteratorLevel.TextLine;
            case DigitalIteratorLevel.Word:
                return PageIteratorLevel.Word;
            default:
                return PageIteratorLevel.Word;
        }
    }

    public List<IDocItem> Recognize(Stream imageStream, out float skewAngle, DigitalIteratorLevel level = DigitalIteratorLevel.Word)
    {
        // Set first so the out value is defined on every path; it stays 0 unless SkewCorrection
        // runs, and the caller rotates boxes only for a non-zero angle.
        skewAngle = 0f;

        if (log.IsInfoEnabled) log.Info("Recognize() method entry");
        PageIteratorLevel pageIteratorLevel = ConvertIteratorLevel(level);

        Pix pixImage;
        // The decoded image is disposed as soon as conversion ends, since the Pix holds its own
        // copy of the pixels.
        using (var img = System.Drawing.Image.FromStream(imageStream))
        {
            pixImage = TesseractAdditions.BitmapToPixConverter.Convert(img as System.Drawing.Bitmap);
        }

        if (ImageEnhancementSettings != null)
        {
            // Techniques run only when the mode is not Automatic, in list order, each replacing
            // the current Pix; e.g. Scaling then SkewCorrection deskews the already scaled image.
            if (ImageEnhancementSettings.ImageEnhancementMode != ImageEnhancementMode.Automatic)
            {
                foreach (ImageEnhancementTechnique technique in ImageEnhancementSettings.ImageEnhancementTechniques)
                {
                    if (technique is SkewCorrection)
                    {
                        pixImage = ReplacePix(pixImage, pixImage.Deskew(out var scew));
                        // With several SkewCorrection entries in the list, the angle of the last
                        // one is returned.
                        skewAngle = scew.Angle;
                    }
                    else if (technique is Scaling)
                    {
                        float scalingFactor = (technique as Scaling).ScalingFactor;
                        // The same factor applies to both axes, e.g. 2.0 turns 1000x800 into
                        // 2000x1600, so the boxes reported below are in scaled pixel coordinates.
                        pixImage = ReplacePix(pixImage, pixImage.Scale(scalingFactor, scalingFactor));
                    }
                    else if (technique is Gray)
                    {
                        pixImage = ReplacePix(pixImage, pixImage.ConvertRGBToGray());

                    }
                }
            }
        }

        // Process is called with a null mode, which leaves segmentation to this default: the page
        // is read as one uniform block of text.
        engine.DefaultPageSegMode = Tesseract.PageSegMode.SingleBlock;
        // The final Pix and the page are both disposed when this block ends, including on the
        // early empty-list return.
        using (pixImage)
        using (var page = engine.Process(pixImage, default(Tesseract.PageSegMode?)))
        {
            // Holds the full page text from the latest call; each call overwrites it.
            ocrText = page.GetText();
            List<Rectangle> listOfTextBounds = new List<Rectangle>();

            DigitizedPage digitizedPage = null;
            string tempFontName = null;
            // tempFontName and tempFontSize hold the font of the run being collected; null and -1
            // mean no item has been seen yet.
            int tempFontSize = -1;
            List<DigitizedTextRun> textRunList = new List<DigitizedTextRun>();
            DigitizedTextRun textRun = new DigitizedTextRun();
            List<DigitizedText> listOfDigitizedTexts = new List<DigitizedText>();

            using (var iter = page.GetIterator())
            {
                // To prevent any client code from breaking if pageIteratorLevel is not
                // the correct one to get text. 
                if (!iter.IsAtBeginningOf(pageIteratorLevel))
                {
                    // If the OCR iterator is not at the beginning of the supplied page iterator level, 
                    // returning blank page to avoid client crash because of a null (empty) list. 
                    return new List<IDocItem>();
                }

                // Font of the current item, compared against the open run's font to decide where a
                // run ends.
                int fontSize = -1;
                string fontName = "";
                do
                {
                    // Text is read at the requested level, e.g. a whole word at Word or a single
                    // character at Symbol.
                    string resultGlyph = iter.GetText(pageIteratorLevel);
                    //Setting iterator to the next page iterator level.
                    iter.Next(pageIteratorLevel, pageIteratorLevel);

                    // The first item seeds the open run's font from the current item's values.
                    if(tempFontName == null)
                    {
                        tempFontName = fontName;
                    }
                    if(tempFontSize == -1)
                    {
                        tempFontSize = fontSize;
                    }

                    iter.TryGetBoundingBox(pageIteratorLevel, out var bounds);

                    // Tesseract reports corner coordinates, while the rectangle keeps the top-left
                    // corner plus size, e.g. X1=10, Y1=20, X2=50, Y2=35 gives (10, 20, 40, 15).
                    SimpleRect rect = new SimpleRect(bounds.X1, bounds.Y1, bounds.Width, bounds.Height);
                    // The item's own box is its single character box; no per-character boxes are
                    // built.
                    List<SimpleRect> simpleRects = new List<SimpleRect> { rect };
                    DigitizedText digitText = new DigitizedText()
                    {
                        BoundingRect = rect,
                        CharBoundingRects = simpleRects,
                        TextData = resultGlyph
                    };

                    // Items join the open run while font name and size both match; a change closes
                    // the run with the items gathered so far under the previous font and starts a
                    // new list holding this item.
                    if(tempFontName.Equals(fontName) && tempFontSize == fontSize)
                    {
                        //Add text to the list
                        listOfDigitizedTexts.Add(digitText);
                    }
                    else
                    {
                        //Add new textrun
                        textRun = new DigitizedTextRun();
                        textRun.AddAllText(listOfDigitizedTexts);
                        textRun.Font = new Font(tempFontName, tempFontSize, FontStyle.Regular);

                        //Create a new text list
                        listOfDigitizedTexts = new List<DigitizedText>() { digitText };
                        // The open run now takes this item's font.
                        tempFontName = fontName;
                        tempFontSize = fontSize;

                        //Create a new text run
                        textRunList.Add(textRun);
                    }
                }
                while (iter.Next(pageIteratorLevel));

                // Items still in the list after the loop form the last run, so the run list always
                // ends with the final open run.
                textRun = new DigitizedTextRun();
                textRun.AddAllText(listOfDigitizedTexts);
                textRun.Font = new Font(tempFontName, tempFontSize, FontStyle.Regular);
                textRunList.Add(textRun);

                // SkewAngle is 0 here; the caller writes the returned angle onto the page
                // afterwards.
                digitizedPage = new DigitizedPage()
                {
                    SkewAngle = 0,
                    ListOfDigitizedTextRunsElements = textRunList
                };
            }
            // A single-item list, whose element 0 the caller treats as the DigitizedPage.
            return new List<IDocItem>() { digitizedPage };
        }
    }

    /// <summary>
    /// Disposes the previous Pix unless the operation handed back the same object, since disposing
    /// it then would destroy the result being returned.
    /// </summary>
    private static Pix ReplacePix(Pix oldPix, Pix newPix)
    {
        if (!ReferenceEquals(oldPix, newPix))
        {
            oldPix.Dispose();
        }
        return newPix;
    }
}
