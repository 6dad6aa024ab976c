namespace Obretec.Controls.ASP
{
    /// <summary>
    /// Contains the documentID to be downloaded.
    /// </summary>
    /// <remarks>
    /// Methods of this class cannot be inherited.
    /// </remarks>
    public sealed class BeforeDocumentLoadEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Stays null until SetDocumentId is called, unlike AfterDocumentSaveEventArgs, which
        /// starts with an empty string.
        /// </summary>
        string _documentId;

        /// <summary>
        /// DocumentId of the document to downloaded.
        /// </summary>
        public string DocumentId => _documentId;

        /// <summary>
        /// Internal, so handlers can read DocumentId but cannot change it.
        /// </summary>
        internal void SetDocumentId(string documentId)
        {
            _documentId = documentId;
        }
    }
}
