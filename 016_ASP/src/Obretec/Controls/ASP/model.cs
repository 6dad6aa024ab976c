/*
 * Data contracts for the annotation JSON the viewer exchanges. Note, link and popup types derive
 * from Annot, and shape types derive from MarkupAnnot, each adding the fields its shape needs.
 * PopupComment also serves as the element type of PopupCommentResponse.comments on import, where
 * editAnnotation reads its title, time, content and annotationStates.
 */
using System.Runtime.Serialization;

using System.Collections.Generic;
namespace Obretec.Controls.ASP
{
    /// <summary>
    /// Comments can nest through children to form a tree. In annotationStates, a value of zero
    /// means no state, and import skips those entries.
    /// </summary>
    [DataContract]
    internal class PopupComment
    {                    
        [DataMember]
        public string title;
        [DataMember]
        public string time;
        [DataMember]
        public string content = null;
        [DataMember]
        public List<PopupComment> children = new List<PopupComment>();
        [DataMember]
        public Dictionary<string, int> annotationStates;
    }
    [DataContract]
    internal class PopUpAnnot : Annot
    {
        [DataMember]
        public bool isOpen;
        [DataMember]
        public string title;
        [DataMember]
        public string subject;
        [DataMember]
        public string content;
        [DataMember]
        public string color;
        [DataMember]
        public List<PopupComment> comments = new List<PopupComment>();
    }
    [DataContract]
    public class Actions
    {
        [DataMember]
        public string actionType { get; set; }
        /// <summary>
        /// Typed as an interface, so Json.NET writes the members of whatever concrete object is
        /// assigned.
        /// </summary>
        [DataMember]
        public IActionParams actionParams { get; set; }
    }
    [DataContract]
    internal class LinkAnnote : Annot
    {
        [DataMember]
        public string title { get; set; }
        [DataMember]
        public string content { get; set; }
        [DataMember]
        public string subject { get; set; }
        [DataMember]
        public List<Actions> actions = new List<Actions>();
    }
    [DataContract]
    internal class NoteAnnot : Annot
    {
        [DataMember]
        public bool isOpen { get; set; }
        [DataMember]
        public string title{ get; set; }
        [DataMember]
        public string content { get; set; }
        [DataMember]
        public string subject { get; set; }
        [DataMember]
        public string color { get; set; }
        /// <summary>
        /// Starts as an empty PopUpAnnot, so every constructed note already has a popup to fill.
        /// </summary>
        [DataMember]
        public PopUpAnnot popupAnnot { get; set; } = new PopUpAnnot();
    }
    [DataContract]
    internal class LineAnnot : MarkupAnnot
    {
        /// <summary>
        /// The endpoints are whole numbers, unlike the float X1 to Y2 on PDFLineAnnot.
        /// </summary>
        [DataMember]
        public int x1 { get; set; }
        [DataMember]
        public int x2 { get; set; }
        [DataMember]
        public int y1 { get; set; }
        [DataMember]
        public int y2 { get; set; }
    }
    [DataContract]
    internal class PolylineAnnot : MarkupAnnot
    {
        [DataMember]
        public string interiorColor { get; set; }
        [DataMember]
        public int lineEndStyle { get; set; }
        [DataMember]
        public int lineStartStyle { get; set; }
        [DataMember]
        public float opacity { get; set; }
        [DataMember]
        public int[] xPoints { get; set; }
        [DataMember]
        public int[] yPoints { get; set; }
    }
    [DataContract]
    internal class PolygonAnnot : MarkupAnnot
    {
        [DataMember]
        public int borderEffect { get; set; }
        [DataMember]
        public int[] xPoints { get; set; }
        [DataMember]
        public int[] yPoints { get; set; }
    }
    [DataContract]
    internal class SquareAnnot : MarkupAnnot
    {
    }
    [DataContract]
    internal class CircleAnnot : MarkupAnnot
    {
    }
}
