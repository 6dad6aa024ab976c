/*
 * Turns a stream or a file path into a viewer URI. Each LoadDocument encrypts a non-empty
 * password, uploads the document through a new DocumentFacade and appends the returned id to the
 * handler base. Creating any controller first gives the shared Documents.Framework.Graphics a GDI+
 * implementation if none is set, and later instances keep that one. CopyStream and ConvertFile are
 * internal helpers.
 */
using log4net;
using System.Web;
using System.IO;
using System.Drawing;
using Obretec.Documents;
using System.Reflection;

namespace Obretec.Controls.ASP
{
    public class ViewerController
    {
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private string handlerUri = string.Empty;

        public ViewerController()
        {
            if (Documents.Framework.Graphics == null)
                Documents.Framework.Graphics = new Obretec.Graphics.GDIPlus.GDIPlusGraphics();
        }

        public string HandlerUri
        {
            get
            {
                // Built on first read; assigning an empty string makes the next read rebuild it
                // from Package.RootResourcePath.
                if (handlerUri == string.Empty)
                    handlerUri = Package.RootResourcePath + "/API/Viewer";
                return handlerUri;
            }
            set { handlerUri = value; }
        }

        public string LoadDocument(Stream stream, string password = "")
        {
            string secret = "";
            if (password != "")
                secret = CryptoHelper.Encrypt(password);
            // Rewinds so the upload starts at byte zero even after earlier reads; setting Position
            // on a non-seekable stream throws NotSupportedException.
            stream.Position = 0;
            var staticDocument = new DocumentFacade();
            string documentId = staticDocument.UploadFromStream(stream, secret, "");
            return DocumentUri(documentId);
        }
        
        private string DocumentUri(string documentId)
        {
            // Example: base "/r/API/Viewer" and id "42" give "/r/API/Viewer/Document/42".
            return HandlerUri + "/Document/" + documentId;
        }

        public string LoadDocument(string filePath, string password = "")
        {
            string secret = "";
            if (password != "")
                secret = CryptoHelper.Encrypt(password);
            var staticDocument = new DocumentFacade();
            string documentId = staticDocument.UploadFromPath(filePath, secret);
            return DocumentUri(documentId);
        }

        internal void CopyStream(Stream input, Stream output)
        {
            byte[] buffer = new byte[256];
            int bytesRead;
            while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
                output.Write(buffer, 0, bytesRead);
            // Both streams are closed once input is exhausted, so callers cannot reuse either one
            // afterwards.
            input.Close();
            output.Close();
        }

        internal void ConvertFile(string documentId)
        {
            ((IDocumentService)new DocumentFacade()).ConvertDocument(documentId);
        }

    }
}
