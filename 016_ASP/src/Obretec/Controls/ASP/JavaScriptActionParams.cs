/*
 * Copies the script text of a JavaScript action and the name of its action type into serializable
 * properties. The constructor throws InvalidCastException for any other action subtype.
 */
using System;
using System.Runtime.Serialization;
using System.Web;

namespace Obretec.Controls.ASP {
    [DataContract]
    internal class JavaScriptActionParams : IActionParams {
        public JavaScriptActionParams(Documents.PDF.PDFAction jsAction) {
            Documents.PDF.PDFJavaScriptAction jsActionX =
                ((Documents.PDF.PDFJavaScriptAction)jsAction);
            javaScript = jsActionX.JavaScript;
            type = jsActionX.Type.ToString();
        }

        [DataMember]
        public string javaScript { get; set; }

        [DataMember]
        public string type { get; set; }
    }
}
