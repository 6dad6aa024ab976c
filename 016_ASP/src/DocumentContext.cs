/*
 * Holds the id, stream, loaded flag, converted document and info model of one document as settable
 * properties.
 */
using System.IO;
using Obretec.Controls.ASP;
using Obretec.Core.DOM;
using Obretec.Converter;

internal class DocumentContext
{
    private DocumentInfoModel _docInfoModel;
    private bool _isFound;
    private Stream _stream;
    private string _docId;
    private IDocument _document;

    public bool IsDocumentLoaded { get { return _isFound; } set { _isFound = value; } }
    public Stream DocumentStream { get { return _stream; } set { _stream = value; } }
    public string DocumentId { get { return _docId; } set { _docId = value; } }

    /// <summary>
    /// The info model is created on first read, so this getter never returns null; assigning null
    /// makes the next read create a fresh one.
    /// </summary>
    public DocumentInfoModel DocumentInfo { get { if (_docInfoModel == null) _docInfoModel = new DocumentInfoModel(); return _docInfoModel; } set { _docInfoModel = value; } }

    public IDocument Document { get { return _document; } set { _document = value; } }
}
