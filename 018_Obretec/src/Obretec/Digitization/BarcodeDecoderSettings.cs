namespace Obretec.Digitization
{
    /// <summary>
    /// Specifies which barcodes are to be recognized.
    /// </summary>
   public class BarcodeDecoderSettings
    {
        /// <summary>
        /// Gets or sets a flag to specify what type(s) of barcodes should be recognized!
        /// </summary>
        public BarcodeTypes BarcodeTypes { get; set; } = BarcodeTypes.QR_CODE;

        /// <summary>
        /// To initialize an instance of BarcodeDecoderSettings with default values
        /// </summary>
        public BarcodeDecoderSettings()
        {

        }

        /// <summary>
        /// To initialize with a BarcodeTypes flag value
        /// </summary>
        /// <param name="barcodeTypes">Specifies type of barcode to be recognized!</param>
        public BarcodeDecoderSettings(BarcodeTypes barcodeTypes)
        {
            // Replaces the default of QR_CODE.
            BarcodeTypes = barcodeTypes;
        }

    }

}
