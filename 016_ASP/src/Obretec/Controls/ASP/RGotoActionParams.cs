/*
 * Copies a remote go-to action's target file name, new-window flag, page number and type name into
 * serializable properties.
 */
using System;
using System.Runtime.Serialization;
using System.Web;

namespace Obretec.Controls.ASP {
    [DataContract]
    internal class RGotoActionParams : IActionParams {
        internal RGotoActionParams(Documents.PDF.PDFAction rgotoAction) {
            // The action is cast to PDFRemoteGotoAction for each read. Unlike local go-to actions,
            // no coordinates are carried and the page number is not converted.
            pdfFileUri =
                ((Documents.PDF.PDFRemoteGotoAction)rgotoAction).FileName;
            newWindow =
                ((Documents.PDF.PDFRemoteGotoAction)rgotoAction).NewWindow;
            pageNumber =
                ((Documents.PDF.PDFRemoteGotoAction)rgotoAction).PageNumber;
            type =
                ((Documents.PDF.PDFRemoteGotoAction)rgotoAction).Type.ToString();
        }

        [DataMember]
        public string pdfFileUri { get; set; }

        [DataMember]
        public bool newWindow { get; set; }

        [DataMember]
        public string type { get; set; }

        [DataMember]
        public int pageNumber { get; set; }
    }
}
