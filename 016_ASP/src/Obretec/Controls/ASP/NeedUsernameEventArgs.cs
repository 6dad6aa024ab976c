/*
 * Asks an event handler for a user name: DocumentId is filled internally before the event, and
 * UserName stays "viewer" unless the handler assigns another.
 */
using System.Web;

namespace Obretec.Controls.ASP
{
    public sealed class NeedUsernameEventArgs : ServerEventArgs
    {
        private string documentId;

        internal void SetDocumentId(string documentId)
        {
            this.documentId = documentId;
        }

        public string DocumentId
        {
            get { return documentId; }
        }

        private string username = "viewer";
        public string UserName
        {
            get { return username; }
            set { username = value; }
        }
    }
}
