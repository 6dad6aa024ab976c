/*
 * Carries the destination of a go-to action for serialization. Destination type, zoom and page
 * number are copied as they are, while the four edge coordinates are scaled.
 */
using System.Runtime.Serialization;
using System.Web;

namespace Obretec.Controls.ASP {
    [DataContract]
    internal class GotoActionParams : IActionParams {
        internal GotoActionParams(Documents.PDF.PDFAction gotoAction) {
            // The factor is 96/72, about 1.333, so an edge at 72 becomes 96 and one at 540 becomes
            // 720; zoom and page are not scaled.
            float scalingFactor = 96f / 72f;
            Documents.PDF.PDFGotoAction gotoActionX =
                (Documents.PDF.PDFGotoAction)gotoAction;
            destType = gotoActionX.DestinationType;
            zoom = gotoActionX.Zoom;
            pageNumber = gotoActionX.PageNumber;
            top = (float)(gotoActionX.Top * scalingFactor);
            right = (float)(gotoActionX.Right * scalingFactor);
            bottom = (float)(gotoActionX.Bottom * scalingFactor);
            left = (float)(gotoActionX.Left * scalingFactor);
        }

        [DataMember]
        public string destType { get; set; }

        [DataMember]
        public float zoom { get; set; }

        [DataMember]
        public int pageNumber { get; set; }

        [DataMember]
        public float top { get; set; }

        [DataMember]
        public float right { get; set; }

        [DataMember]
        public float bottom { get; set; }

        [DataMember]
        public float left { get; set; }

    }
}
