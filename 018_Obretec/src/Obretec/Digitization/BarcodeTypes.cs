using System;

namespace Obretec.Digitization
{
    /// <summary>
    /// Specifies the barcode(s) to be detected when using 
    /// BarcodeDecoder to generate barcodes
    /// </summary>
    [Flags]
    public enum BarcodeTypes
    {
        /// <summary>
        /// The barcode decoder detects all barcodes it supports!
        /// </summary>
        All = 0x00,

        /// <summary>
        /// The barcode decoder detects any QR code!
        /// </summary>
        QR_CODE = 0x01,

        /// <summary>
        /// The barcode decoder detects any Code 39 barcode!
        /// </summary>
        CODE_39 = 0x02,

        /// <summary>
        /// The barcode decoder detects any Data Matric barcode!
        /// </summary>
        DATA_MATRIX = 0x08,

        /// <summary>
        /// The barcode decoder detects any Code 128 barcode!
        /// </summary>
        CODE_128 = 0x04,
    }
}
