/*
 * Defines the serialized form of one bookmark node. The page number goes out under the name "id"
 * and the title under "text", and the action and child lists start empty so nested nodes can be
 * appended directly.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using Obretec.Documents.PDF;

namespace Obretec.Controls.ASP {
    [DataContract]
    public class Bookmark {
        [DataMember(Name = "id")]
        public int PageNumber { get; set; }
        [DataMember(Name = "text")]
        public string Title { get; set; }
        [DataMember]
        public bool textStyleBold { get; set; }
        [DataMember]
        public bool textStyleItalic { get; set; }
        [DataMember]
        public string textColor { get; set; }
        [DataMember]
        public List<Actions> actions = new List<Actions>();
        [DataMember]
        public List<Bookmark> children = new List<Bookmark>();
    }
}
