namespace Obretec.Controls.ASP
{
    using System.IO;

    /// <summary>
    /// Contains save document info and document stream. 
    /// </summary>
    /// <remarks>
    /// Methods of this class cannot be inherited.
    /// </remarks>
    public sealed class AfterDocumentSaveEventArgs : ServerEventArgs
    {
        //Document stream
        internal Stream docStream = new MemoryStream();

        string _documentId = string.Empty;

        /// <summary>
        /// Document Id of the active document.
        /// </summary>
        public string DocumentId => _documentId;

        internal void SetDocumentId(string documentId)
        {
            _documentId = documentId;
        }

        /// <summary>
        /// Saved document stream of the active document.
        /// </summary>
        public Stream DocStream => docStream;

        /// <summary>
        /// Rewinds the source before copying, so the copy starts at the first byte. The source must
        /// be seekable, or setting Position throws. docStream is rewound after the copy, so a
        /// handler reads it from the first byte.
        /// </summary>
        internal void CopyDocStream(Stream sourceStream)
        {
            sourceStream.Position = 0;
            sourceStream.CopyTo(docStream);
            docStream.Position = 0;
        }
    }
}
