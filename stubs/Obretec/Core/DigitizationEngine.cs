// Stand-in for the document SDK's digitizer interfaces and settings (Obretec.Core.DigitizationEngine):
// what an OCR plug-in such as 018 implements and reads.
using System.Collections.Generic;
using System.IO;
using Obretec.Core.DOM;

namespace Obretec.Core.DigitizationEngine
{
    /// <summary>An OCR engine: turns an image into digitized pages.</summary>
    public interface IOCREngine
    {
        ImageEnhancementSettings ImageEnhancementSettings { get; set; }

        /// <summary>Recognises the image; <paramref name="skewAngle"/> is the angle the image was deskewed by (0: none).</summary>
        List<IDocItem> Recognize(Stream imageStream, out float skewAngle, OCRPageIteratorLevel level = OCRPageIteratorLevel.Word);
    }

    /// <summary>A digitizer: recognises the elements of an image.</summary>
    public interface IDigitizationEngine
    {
        IDigitizationEnginePreferences Preferences { get; }

        IList<IDocItem> RecognizeElements(ImageItem imageItem, RecognizeElementTypes elementTypes, string language, OCRPageIteratorLevel level = OCRPageIteratorLevel.Word);
    }

    public interface IDigitizationEnginePreferences
    {
        DigitizerSettings DigitizerSettings { get; set; }
    }

    public class DigitizationEnginePreferences : IDigitizationEnginePreferences
    {
        public DigitizerSettings DigitizerSettings { get; set; } = new DigitizerSettings();
    }

    public class DigitizerSettings
    {
        public ImageEnhancementSettings ImageEnhancementSettings { get; set; } = new ImageEnhancementSettings();
    }

    /// <summary>Automatic leaves the image to the engine; otherwise the listed techniques are applied.</summary>
    public enum ImageEnhancementMode
    {
        Automatic,
        Manual,
    }

    public class ImageEnhancementSettings
    {
        public ImageEnhancementMode ImageEnhancementMode { get; set; } = ImageEnhancementMode.Automatic;

        public List<ImageEnhancementTechnique> ImageEnhancementTechniques { get; set; } = new List<ImageEnhancementTechnique>();
    }

    public abstract class ImageEnhancementTechnique
    {
    }

    /// <summary>Straightens a slightly rotated page before recognition.</summary>
    public class SkewCorrection : ImageEnhancementTechnique
    {
    }

    /// <summary>Scales the image by <see cref="ScalingFactor"/> in both directions.</summary>
    public class Scaling : ImageEnhancementTechnique
    {
        public float ScalingFactor { get; set; }
    }

    /// <summary>Converts a colour image to grey.</summary>
    public class Gray : ImageEnhancementTechnique
    {
    }

    public enum RecognizeElementTypes
    {
        Text,
    }

    /// <summary>An image to digitize: its encoded data and its size in pixels.</summary>
    public class ImageItem
    {
        public Stream Image { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
