/*
 * Moves annotations between a PDF and viewer JSON in both directions, using the annotation Tag as
 * the key that ties a PDF annotation to a record name. Import runs two passes. First, new records
 * become text notes tagged with their name. Then every live markup annotation whose Tag matches a
 * record is either deleted, or has its old replies removed and is rewritten from the record.
 * Export takes one page's visible annotations that are not replies, converts them to model objects
 * and serializes them with Json.NET.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.IO;
using Newtonsoft.Json;
using Obretec.Documents.PDF;
using Obretec.Controls.ASP;
using System.Drawing;

namespace Obretec.Controls.ASP
{
    /// <summary>
    /// One annotation record from the viewer. ImportAnnotations reads isNew and isDeleted to choose
    /// between create, delete and edit, and editAnnotation copies the remaining fields onto the PDF
    /// annotation.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    internal class AnnotsResponse
    {
        private Rectangle _rectangle;
        [System.Runtime.Serialization.DataMember]
        public Rectangle rectangle
        {
            get { return this._rectangle; }
            set { this._rectangle = value; }
        }
        [System.Runtime.Serialization.DataMember]
        public bool isNew;
        private string _content = null;
        [System.Runtime.Serialization.DataMember]
        public string content
        {
            get { return this._content; }
            set { this._content = value; }
        }
        [System.Runtime.Serialization.DataMember]
        public string title;
        private PopupCommentResponse _popupCommentThread;
        [System.Runtime.Serialization.DataMember]
        public PopupCommentResponse popupCommentThread
        {
            get { return this._popupCommentThread; }
            set { this._popupCommentThread = value; }
        }
        [System.Runtime.Serialization.DataMember]
        public int pageNumber;
        [System.Runtime.Serialization.DataMember]
        public string time;
        [System.Runtime.Serialization.DataMember]
        public bool isDeleted;
        /// <summary>
        /// Each key is passed as the third constructor argument of a hidden reply, and its value is
        /// cast to PDFAnnotationState. Entries with value zero add nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Dictionary<string, int> annotationStates;
    }
    /// <summary>
    /// Only comments is read on import. Each comment becomes a reply to the edited annotation.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    internal class PopupCommentResponse
    {
        private Rectangle _rectangle;
        [System.Runtime.Serialization.DataMember]
        public Rectangle rectangle
        {
            get { return this._rectangle; }
            set { this._rectangle = value; }
        }
        private PopupComment[] _comments;
        [System.Runtime.Serialization.DataMember]
        public PopupComment[] comments
        {
            get { return this._comments; }
            set { this._comments = value; }
        }
    }
    /// <summary>
    /// The name is compared with PDFMarkupAnnot.Tag to find the PDF annotation this record belongs
    /// to.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    internal class AnnotsKeyValPair
    {
        [System.Runtime.Serialization.DataMember]
        public string name;
        [System.Runtime.Serialization.DataMember]
        public AnnotsResponse val;
    }
}

internal class AnnotSynchronizer
{
    internal void SetSourceName(string dir)
    {
        installLocation = dir;
    }
    /// <summary>
    /// Both passes change inDoc in place. New notes are tagged with their record name, so if the
    /// second pass's list includes them, their Tag matches and they are edited in the same call.
    /// </summary>
    public void ImportAnnotations(PDF inDoc, List<AnnotsKeyValPair> asJson)
    {
        try
        {
            foreach (AnnotsKeyValPair t in asJson)
            {
                if (t.val.isNew)
                {
                    // A record that is both new and deleted never reaches the PDF.
                    if (t.val.isDeleted) continue;
                    //Create a new text type annotation
                    RectangleF drcNewLoc = new AnnotationConverter().ToRectangleF(t.val.rectangle, true, 96f);
                    PDFTextAnnot drTempPdfTextAnnot = new PDFTextAnnot
                    {
                        X = drcNewLoc.Left,
                        Y = drcNewLoc.Top,
                        Rectangle = drcNewLoc,
                        Name = t.name,
                        Title = t.val.title,
                        AnnotIcon = PDFTextAnnotIcon.Comment,
                        Tag = t.name,
                        Color = Color.FromArgb(255, 255, 209, 0)
                    };
                    inDoc.AddAnnot(drTempPdfTextAnnot, t.val.pageNumber);
                }
            }
            ArrayList allAnnotations = inDoc.GetAllAnnotations(StringTable.amh(16696));
            foreach (object objAnnot in allAnnotations)
            {
                PDFMarkupAnnot drMarkupAnnot = objAnnot as PDFMarkupAnnot;
                // Annotations that are already deleted, and anything that is not a markup
                // annotation, are left alone.
                if (drMarkupAnnot != null && !drMarkupAnnot.IsDeleted)
                {
                    string name = drMarkupAnnot.Tag;
                    foreach (AnnotsKeyValPair kvp in asJson)
                    {
                        // An untagged annotation never matches. Every record whose name matches is
                        // applied in turn.
                        if (name != null && kvp.name == name)
                        {
                            if (kvp.val.isDeleted)
                            {
                                drMarkupAnnot.Delete();
                            }
                            else
                            {
                                // Old replies are removed before editAnnotation writes new ones,
                                // so states and comments are replaced rather than appended. The
                                // list searched is the one fetched before any edits.
                                deleteReplyTo(objAnnot as PDFAnnot, allAnnotations);
                                editAnnotation(drMarkupAnnot, kvp, inDoc);
                            }
                        }
                    }
                }
            }
        }
        catch (System.Exception)
        {
            throw;
        }
    }
    /// <summary>
    /// Moves the annotation to the record's rectangle. Line, polygon and polyline annotations store
    /// their own points, so they are shifted by the offset between the new and old rectangle
    /// origins; the points are translated only, never scaled for a size change. For example, an old
    /// X of 100 and a new X of 130 give xOffset 30, and a line from X1 100 to X2 150 becomes 130 to
    /// 180.
    /// </summary>
    private void setAnnotProperties(PDFMarkupAnnot drPdfAnnotToModify, Obretec.Controls.ASP.Rectangle drcNewLocation, AnnotationConverter georUtil)
    {
        RectangleF drcScaled = georUtil.ToRectangleF(drcNewLocation, true, 96f);

        // trigger movement //
        if (drPdfAnnotToModify is PDFLineAnnot)
        {
            PDFLineAnnot p = drPdfAnnotToModify as PDFLineAnnot;

            float xOffset = drcScaled.X - p.Rectangle.X;
            float yOffset = drcScaled.Y - p.Rectangle.Y;
            if (p != null)
            {
                p.X1 = p.X1 + xOffset;
                p.Y1 = p.Y1 + yOffset;
                p.X2 = p.X2 + xOffset;
                p.Y2 = p.Y2 + yOffset;
            }
        }
        else if (drPdfAnnotToModify is PDFPolygonAnnot)
        {
            PDFPolygonAnnot p = drPdfAnnotToModify as PDFPolygonAnnot;

            float xOffset = drcScaled.X - p.Rectangle.X;
            float yOffset = drcScaled.Y - p.Rectangle.Y;
            if (p != null)
            {
                for (int i = 0; i < p.Vertices.Length; i++)
                {
                    p.Vertices[i].X = p.Vertices[i].X + xOffset;
                    p.Vertices[i].Y = p.Vertices[i].Y + yOffset;
                }
            }
        }

        else if (drPdfAnnotToModify is PDFPolylineAnnot)
        {
            PDFPolylineAnnot p = drPdfAnnotToModify as PDFPolylineAnnot;

            float xOffset = drcScaled.X - p.Rectangle.X;
            float yOffset = drcScaled.Y - p.Rectangle.Y;
            if (p != null)
            {
                for (int i = 0; i < p.Vertices.Length; i++)
                {
                    p.Vertices[i].X = p.Vertices[i].X + xOffset;
                    p.Vertices[i].Y = p.Vertices[i].Y + yOffset;
                }
            }
        }
        // Assigned last because each offset above is measured from the old Rectangle.
        drPdfAnnotToModify.Rectangle = drcScaled;
    }
    /// <summary>
    /// Writes one record onto its matched annotation in this order: location, content, modified
    /// date, state replies, then popup comments. Each added annotation goes on the record's page
    /// number. If the Tag does not match the record name, nothing changes.
    /// </summary>
    private void editAnnotation(PDFMarkupAnnot editedAnnotation , AnnotsKeyValPair asJson, PDF inDoc)
    {
        AnnotationConverter georUtil = new AnnotationConverter(); 
        PDFMarkupAnnot markupAnnot = editedAnnotation;
        if (markupAnnot != null && markupAnnot.Tag == asJson.name)
        {
            setAnnotProperties(markupAnnot, asJson.val.rectangle, georUtil);
            markupAnnot.Content = asJson.val.content;
            markupAnnot.ModifiedDate = asJson.val.time;
            PDFMarkupAnnot annotToReplyTo = markupAnnot;
            // Each nonzero state becomes a hidden reply chained to the previous one, so the states
            // form one reply chain under the annotation; zero means no state and adds nothing, as
            // does a missing dictionary.
            foreach (string times in (asJson.val.annotationStates ?? new Dictionary<string, int>()).Keys)
            {
                if(asJson.val.annotationStates[times] != 0)
                {
                    // The state key becomes the third constructor argument, and the content is
                    // copied from the parent record.
                    PDFTextAnnot reply = new PDFTextAnnot(0, 0, "", asJson.val.content, times);
                    reply.State = (PDFAnnotationState)(asJson.val.annotationStates[times]);
                    reply.InReplyTo = annotToReplyTo;
                    // Hidden keeps these state replies out of ReadAnnotations, which skips hidden
                    // annotations.
                    reply.Flag = PDFAnnotFlags.Hidden | PDFAnnotFlags.Print | PDFAnnotFlags.NoZoom | PDFAnnotFlags.NoRotate;
                    inDoc.AddAnnot(reply, asJson.val.pageNumber);
                    annotToReplyTo = reply;
                }
            }
            // A missing thread, or a thread with no comments, is skipped.
            if(asJson.val.popupCommentThread != null && asJson.val.popupCommentThread.comments != null)
            {
                foreach (PopupComment val in asJson.val.popupCommentThread.comments)
                {
                    // Each popup comment replies directly to the annotation, not to the end of the
                    // state chain, so the comments are siblings.
                    PDFTextAnnot comment = new PDFTextAnnot(0, 0, "", val.content, val.title);
                    comment.ModifiedDate = val.time;
                    comment.InReplyTo = markupAnnot;
                    inDoc.AddAnnot(comment, asJson.val.pageNumber);
                    // Resetting the chain head here makes this comment's state replies hang under
                    // the comment itself, one chain per comment.
                    annotToReplyTo = comment;
                    foreach (string popuptimes in (val.annotationStates ?? new Dictionary<string, int>()).Keys)
                    {
                        if(val.annotationStates[popuptimes] != 0)
                        {
                            PDFTextAnnot childReply = new PDFTextAnnot(0, 0, "", val.content, popuptimes);
                            childReply.InReplyTo = annotToReplyTo;
                            childReply.Flag = PDFAnnotFlags.Hidden | PDFAnnotFlags.Print | PDFAnnotFlags.NoZoom | PDFAnnotFlags.NoRotate;
                            childReply.State = (PDFAnnotationState)(val.annotationStates[popuptimes]);
                            inDoc.AddAnnot(childReply, asJson.val.pageNumber);
                            annotToReplyTo = childReply;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Removes every text reply whose InReplyTo has the same Tag as the given annotation, then
    /// recurses so replies to those replies go too. A tagged parent matches by Tag; an untagged
    /// parent matches only replies whose InReplyTo is that same annotation.
    /// </summary>
    private void deleteReplyTo(PDFAnnot markupAnnot, ArrayList allAnnotations)
    {
        for(int i = 0; i < allAnnotations.Count; i++)
        {
            PDFTextAnnot drTextAnnot = allAnnotations[i] as PDFTextAnnot;
            // Deleted entries stay in the list, so they are skipped here to avoid matching them or
            // recursing through them again.
            if (drTextAnnot == null || drTextAnnot.IsDeleted)
            {
                continue;
            }
            if(drTextAnnot.InReplyTo != null && (markupAnnot.Tag != null ? drTextAnnot.InReplyTo.Tag == markupAnnot.Tag : drTextAnnot.InReplyTo == markupAnnot))
            {
                drTextAnnot.Delete();
                deleteReplyTo(drTextAnnot, allAnnotations);
            }
        }
    }
    /// <summary>
    /// Returns a JSON array of ReadAnnotations' result for one page, using default Json.NET
    /// settings. A page with no convertible annotations, or a lookup that throws, gives "[]".
    /// </summary>
    public string ExportAnnotationsJson(PDF gPdfDoc, int pageNumber)
    {
        StringBuilder sb = new StringBuilder();
        #region AnnotDebugging
        try { ArrayList tmp = gPdfDoc.GetAllAnnotations(pageNumber); } catch
        {
        }
        #endregion

        List<Annot> drListOfAnnots = new List<Annot>();
        drListOfAnnots = ReadAnnotations(gPdfDoc, pageNumber);

        // Disposing the writers flushes them into sb before sb is read.
        using (StringWriter stringWriter = new StringWriter(sb))
        using (JsonWriter jsonW = new JsonTextWriter(stringWriter))
        {
            var serializer = JsonSerializer.Create(new JsonSerializerSettings());
            serializer.Serialize(jsonW, drListOfAnnots);
        }

        return sb.ToString();
    }
    /// <summary>
    /// Builds model objects for one page. If the annotation lookup throws, the error is swallowed
    /// and an empty list is returned. Annotation types not listed in the switch are dropped.
    /// </summary>
    public List<Annot> ReadAnnotations(PDF gPdfDoc, int pageNumber)
    {
        ArrayList allAnnotations = null;
        #region AnnotDebugging
        try { allAnnotations = gPdfDoc.GetAllAnnotations(pageNumber); } catch
        {
        }
        #endregion
        List<Annot> result = new List<Annot>();

        if (allAnnotations != null)
        {
            AnnotationConverter util = new AnnotationConverter();
            foreach (object annot in allAnnotations)
            {
                PDFAnnot pdfAnnot = (annot as PDFAnnot);
                // A result of zero or less means the bit is clear. This excludes the hidden state
                // replies that editAnnotation writes.
                if ((pdfAnnot.Flag & PDFAnnotFlags.NoView) <= 0 && (pdfAnnot.Flag & PDFAnnotFlags.Hidden) <= 0)
                {
                    // Replies are skipped here so that only thread roots become top-level entries.
                    if (pdfAnnot is PDFTextAnnot && (annot as PDFTextAnnot).InReplyTo != null)
                    {
                        continue;
                    }
                    switch (pdfAnnot.Type)
                    {
                        case PDFAnnotType.Text:
                            NoteAnnot na = util.ConvertNoteAnnot(annot as PDFTextAnnot, allAnnotations);
                            result.Add(na);
                            break;
                        case PDFAnnotType.Line:
                            result.Add(util.ConvertLineAnnot(annot as PDFLineAnnot, allAnnotations));
                            break;
                        case PDFAnnotType.Polyline:
                            result.Add(util.ConvertPolylineAnnot(annot as PDFPolylineAnnot, allAnnotations));
                            break;
                        case PDFAnnotType.Polygon:
                            result.Add(util.ConvertPolygonAnnot(annot as PDFPolygonAnnot, allAnnotations));
                            break;
                        case PDFAnnotType.Circle:
                            result.Add(util.ConvertCircleAnnot(annot as PDFCircleAnnot, allAnnotations));
                            break;
                        case PDFAnnotType.Square:
                            result.Add(util.ConvertSquareAnnot(annot as PDFSquareAnnot, allAnnotations));
                            break;
                        case PDFAnnotType.Link:
                             result.Add(util.ConvertLinkAnnot(annot as PDFLinkAnnot, allAnnotations));
                            break;
                    }
                }
            }
        }
        return result;
    }
    string installLocation = string.Empty;
}
