using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using log4net;
using Obretec.Core.DigitizationEngine;
using Obretec.Core.DOM;
using Obretec.Core.Graphics;

namespace Obretec.Digitization
{
    /// <summary>
    /// Digitizes the images using the specified engines. 
    /// This produces <see cref="DigitizedTextRun"/> that can be embedded into 
    /// the <see cref="DigitizedPage"/>
    /// </summary>
    public class DigitizationEngine : IDigitizationEngine
    {
        /// <summary>
        /// ILog for OCREngine.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// OCR Engine type to dynamically pick up the engine.
        /// </summary>
        private static Type ocrEngineType;
        /// <summary>
        /// Engine types are found by scanning this assembly's types, so an implementation elsewhere
        /// is never picked up.
        /// </summary>
        private static Type barcodeEngineType;

        private static Dictionary<string, string> supportedLanguages;
        private static Dictionary<string, string> engineSupportedBarcodeTypes;

        /// <summary>
        /// OCR engine used for the recognition.
        /// </summary>
        private static IOCREngine ocrEngine;

        /// <summary>
        /// Class in this assembly that implements IOCREngine.
        /// </summary>
        private static Type ocrEngineClass;

        private readonly IDigitizationEnginePreferences preferences = new DigitizationEnginePreferences();

        public IDigitizationEnginePreferences Preferences => preferences;

        /// <summary>
        /// Static constructor to dynamically load the specified OCR engine.
        /// </summary>
        static DigitizationEngine()
        {
            ocrEngineType = typeof(IOCREngine);
            barcodeEngineType = typeof(IBarcodeEngine);
            supportedLanguages = new Dictionary<string, string>();
            engineSupportedBarcodeTypes = new Dictionary<string, string>();
            // If several classes implement IOCREngine, the last one found wins, and the order of
            // GetTypes is not guaranteed.
            foreach (var p in Assembly.GetExecutingAssembly().GetTypes()
                .Where(x => ocrEngineType.IsAssignableFrom(x)))
            {
                if (!p.IsClass)
                    continue;

                ocrEngineClass = p;
            }

            foreach (var p in Assembly.GetExecutingAssembly().GetTypes()
                .Where(x => barcodeEngineType.IsAssignableFrom(x)))
            {
                if (!p.IsClass)
                    continue;

                // Every barcode engine class must have a public parameterless constructor,
                // otherwise CreateInstance throws inside the static constructor and the type
                // becomes unusable.
                if (Activator.CreateInstance(p) is IBarcodeEngine engine && engine != null)
                {
                    var barcodeTypes = engine.SupportedBarcodeTypes;
                    AddEngineSupportedBarcodeTypes(p.FullName, barcodeTypes);
                }

            }
        }

        private static void AddEngineSupportedBarcodeTypes(string fullName, BarcodeTypes barcodeTypes)
        {
            // Because All is 0, HasFlag(All) is always true, so each engine also registers "All".
            foreach (BarcodeTypes flagValue in Enum.GetValues(typeof(BarcodeTypes)))
            {
                if (!barcodeTypes.HasFlag(flagValue) || engineSupportedBarcodeTypes.ContainsKey(flagValue.ToString()))
                    continue;

                // A type already registered, including "All", keeps the engine that registered it first.
                engineSupportedBarcodeTypes.Add(flagValue.ToString(), fullName);
            }
        }

        /// <summary>
        /// Gets the directory of the executing assembly.
        /// </summary>
        internal static string GetAssemblyDirectory()
        {
            // EscapedCodeBase is used so that characters such as '#' in the path survive the
            // conversion to a Uri. The path is unescaped again afterwards.
            string path = new Uri(Assembly.GetExecutingAssembly().EscapedCodeBase).AbsolutePath;
            path = new System.IO.FileInfo(path).Directory.FullName;
            return Uri.UnescapeDataString(path);
        }

        /// <summary>
        /// Recognizes the elements of the image using the OCR engine.
        /// </summary>
        /// <returns>The recognized pages.</returns>
        public IList<IDocItem> RecognizeElements(ImageItem imageItem, RecognizeElementTypes elementTypes, string language, OCRPageIteratorLevel level = OCRPageIteratorLevel.Word)
        {
            if (log.IsInfoEnabled) log.Info(Properties.Resources.RECOGNIZE_ELEMENTS_METHOD_ENTRY);

            // A missing image produces an empty list instead of an exception.
            if (imageItem.Image == null)
            {
                return new List<IDocItem>();
            }

            // A new engine is created on every call and kept local to that call. The chosen class
            // must have a constructor that takes a language string.
            IOCREngine ocrEngine = Activator.CreateInstance(ocrEngineClass, language) as IOCREngine;

            List<IDocItem> listOfDigitizedDocItems = new List<IDocItem>();
            string fullName;
            if (supportedLanguages.TryGetValue(language, out fullName))
            {
                if (fullName == Obretec.Digitization.Resources.FREE_OCR_FULL_NAME)
                {
                    ocrEngine = new TesseractOcrEngine(language);
                }
            }
            ocrEngine.ImageEnhancementSettings = Preferences.DigitizerSettings.ImageEnhancementSettings;
            // Only the first item is assumed to be a DigitizedPage when the skew angle is
            // recorded, so an empty result with a nonzero angle would fail on index 0.
            listOfDigitizedDocItems = ocrEngine.Recognize(imageItem.Image, out var skewAngle, level);
            if (skewAngle != 0)
            {
                ((DigitizedPage)listOfDigitizedDocItems[0]).SkewAngle = skewAngle;

                // Deskewing rectangles in case of rotated page
                for (int j = 0; j < listOfDigitizedDocItems.Count; j++)
                {
                    IDocItem docItem = listOfDigitizedDocItems[j];
                    if (docItem is DigitizedPage)
                    {
                        var textRuns = ((DigitizedPage)docItem).ListOfDigitizedTextRunsElements.ToList();
                        for (int i = 0; i < textRuns.Count; i++)
                        {
                            var textsList = textRuns[i].Texts.ToList();
                            for (int k = 0; k < textsList.Count; k++)
                            {
                                var text = textsList[k];
                                var bounds = text.BoundingRect;
                                // Boxes are rotated about the centre of the original image,
                                // reversing the deskew so that coordinates match the source image.
                                var pageCentre = new Point(imageItem.Width / 2f, imageItem.Height / 2f);
                                text.BoundingRect = Obretec.Documents.Framework.Graphics.RotateRect(bounds, skewAngle, pageCentre);
                            }
                        }
                    }
                }
            }
            return listOfDigitizedDocItems;
        }
    }
}
