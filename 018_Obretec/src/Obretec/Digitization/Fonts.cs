namespace Obretec.Digitization
{
    /// <summary>
    /// Fonts an OCR engine is set up for.
    /// </summary>
    public enum Fonts
    {
        TimesNewRoman,
    }
}
