namespace Obretec.Digitization
{
    /// <summary>
    /// Names of the engines this assembly provides.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Full type name of the free (Tesseract) OCR engine.
        /// </summary>
        public static readonly string FREE_OCR_FULL_NAME = typeof(TesseractOcrEngine).FullName;
    }
}
