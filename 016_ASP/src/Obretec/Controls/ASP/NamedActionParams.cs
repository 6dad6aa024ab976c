/*
 * Copies a named action's name as a lowercase string and its action type name into serializable
 * properties. Only the name is lowercased; the type keeps the enum's spelling.
 */
using System;
using System.Runtime.Serialization;
using System.Web;

namespace Obretec.Controls.ASP {
    [DataContract]
    internal class NamedActionParams : IActionParams {
        internal NamedActionParams(Documents.PDF.PDFAction action) {
            Documents.PDF.PDFNamedAction namedAction =
                (Documents.PDF.PDFNamedAction)action;
            actionName = namedAction.ActionName.ToString().ToLower();
            type = namedAction.Type.ToString();
        }

        [DataMember]
        public string actionName { get; set; }

        [DataMember]
        public string type { get; set; }
    }
}
