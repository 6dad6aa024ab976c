namespace Obretec.Digitization
{
    /// <summary>
    /// A barcode engine that DigitizationEngine finds among this assembly's classes.
    /// </summary>
    public interface IBarcodeEngine
    {
        BarcodeTypes SupportedBarcodeTypes { get; }
    }
}
