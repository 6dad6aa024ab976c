/*
 * Copies the URI of a URI action into a serializable property, casting the incoming action to
 * PDFURIAction.
 */
using System.Runtime.Serialization;
using System.Web;

namespace Obretec.Controls.ASP {
    [DataContract]
    internal class URIActionParams : IActionParams {
        internal URIActionParams(Documents.PDF.PDFAction uriAction) {
            uri = ((Documents.PDF.PDFURIAction)uriAction).URI;
        }

        [DataMember]
        public string uri { get; set; }
    }
}
