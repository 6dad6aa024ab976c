/*
 * Turns annotations, form fields and page text from the PDF library into the model objects of the
 * ASP controls, converting point geometry into whole pixels at 96 per inch. Each annotation
 * converter copies the scalar properties, scales its geometry through ToRectangle or ToPixels, and
 * builds a popup model either from the annotation's own popup or from defaults. It then attaches
 * reply comments, found by scanning the caller's parentAnnotations list for entries whose
 * InReplyTo is that annotation. Reply-state merging walks the reply chain recursively and writes
 * into the AnnotationStates dictionaries of the PDF objects themselves. Several converters also
 * write a rebuilt rectangle back into a source annotation whose stored one is zero-sized, so
 * conversion changes its input. Text field conversion also parses the field's JavaScript actions
 * to recover its calculation and display-format settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using Obretec.Controls.ASP;
using Obretec.Documents.PDF;
using Rectangle = Obretec.Controls.ASP.Rectangle;

/// <summary>
/// The converter holds no fields, so one instance can serve any number of calls. Boxes, end points
/// and vertices handed to the models are whole pixels at a default resolution of 96, which is 4/3
/// of the PDF's 72 points per inch. ToRectangleF goes the other way for rectangles written back
/// into PDF objects.
/// </summary>
class AnnotationConverter
{
    #region Factory methods

    /// <summary>
    /// Builds the note model and gives it a fixed 24 by 24 pixel box at the stored position,
    /// whatever size the PDF rectangle has. parentAnnotations must hold every annotation that may
    /// reply to this note, because replies are found only by scanning that list.
    /// </summary>
    public NoteAnnot ConvertNoteAnnot(Obretec.Documents.PDF.PDFTextAnnot annotation, ArrayList parentAnnotations)
    {
        NoteAnnot noteAnnot = new NoteAnnot();
        noteAnnot.color = ColorToString(annotation.Color);
        noteAnnot.isOpen = (bool)annotation.IsOpen;
        noteAnnot.name = (string)annotation.Tag;
        noteAnnot.subject = (string)annotation.Subject;
        noteAnnot.title = (string)annotation.Title;
        noteAnnot.time = (string)annotation.ModifiedDate;
        noteAnnot.content = (string)annotation.Content;
        // annotType and flags carry the PDF enum values as integers, so flags keeps every bit and
        // not only the hidden or locked ones.
        noteAnnot.annotType = (int)annotation.Type;
        noteAnnot.flags = (int)annotation.Flag;
        noteAnnot.rectangle = ToRectangle(annotation.Rectangle, true, 96);

        // The size is forced after scaling, so only left and top come from the PDF rectangle: a
        // stored 100 by 50 point box at (72, 144) becomes left 96, top 192, width 24 and height
        // 24.
        noteAnnot.rectangle.height = 24;
        noteAnnot.rectangle.width = 24;
        // A zero-width or zero-height stored rectangle is replaced by the pixel box converted back
        // to points, so each 24 pixel side becomes 18 points. A stored rectangle with a nonzero
        // size is left untouched.
        if (annotation.Rectangle.Height == 0 || annotation.Rectangle.Width == 0)
        {
            annotation.Rectangle = ToRectangleF(noteAnnot.rectangle);
        }
        // This must run before the states are copied below. It folds the states of the whole reply
        // chain into this note's AnnotationStates, so moving it later would drop reply states from
        // the result.
        GetReplies(annotation, parentAnnotations);
        if (annotation.Popup != null)
        { 
            noteAnnot.popupAnnot = ConvertPopup(annotation.Popup, annotation);
        }
        else
        {
            // With no PDF popup, a default 240 by 200 pixel popup carries the note's own title,
            // subject, text and time.
            noteAnnot.popupAnnot = CreatePopupAnnot(annotation.Title, annotation.Subject, annotation.Content, annotation.ModifiedDate);
        }
        // Comments are attached to whichever popup object was built above. GetReplySummary lists
        // only direct replies that are not hidden.
        noteAnnot.popupAnnot.comments = GetReplySummary(annotation, parentAnnotations);
        // annotationStates stays null, not an empty dictionary, when the annotation has no states,
        // and each state enum is stored as its integer.
        if (annotation.AnnotationStates.Count > 0)
        {
            noteAnnot.annotationStates = new Dictionary<string, int>();
            foreach (string state in annotation.AnnotationStates.Keys)
            {
                noteAnnot.annotationStates.Add(state, (int)annotation.AnnotationStates[state]);
            }
        }
        return noteAnnot;
    }

    /// <summary>
    /// Default popup used when an annotation has none. The text fields are taken as given, and the
    /// box sits at the origin and measures 240 by 200 pixels, the same size ConvertPopup gives a
    /// null popup. Colour, open state and flags keep the model's defaults.
    /// </summary>
    private PopUpAnnot CreatePopupAnnot(string title, string subject, string content, string time)
    {
        PopUpAnnot popupAnnot = new PopUpAnnot();
        popupAnnot.title = (string)title;
        popupAnnot.subject = (string)subject;
        popupAnnot.content = (string)content;
        popupAnnot.annotType = 128;
        popupAnnot.time = (string)time;
        popupAnnot.rectangle = new Rectangle();
        popupAnnot.rectangle.left = 0;
        popupAnnot.rectangle.top = 0;
        popupAnnot.rectangle.width = 30 * 8;
        popupAnnot.rectangle.height = 25 * 8;
        return popupAnnot;
    }

    /// <summary>
    /// Walks the reply tree below annotation depth first and merges states upward into the PDF
    /// objects' AnnotationStates. Each direct reply with a state other than asNone records that
    /// state under its own Title, and recursion then merges the reply's own replies into it. After
    /// that, every key the reply holds is written into annotation with the reply's own State as the
    /// value. Reply chains must not loop back on themselves, or the recursion never ends.
    /// </summary>
    private void GetReplies(PDFMarkupAnnot annotation, ArrayList parentAnnotations)
    {
        List<PDFTextAnnot> popuups = GetRepliesOfModifiedAnnot(annotation, parentAnnotations);
        for (int i = 0; i < popuups.Count; i++)
        {
            // A reply without a state is skipped together with its own replies, so a state set
            // deeper under a stateless reply never reaches annotation by this path.
            if (popuups[i].State == PDFAnnotationState.asNone)
                continue;
            // The entry is updated instead of being added again, so the same reply can be
            // processed more than once without a second entry. ConvertNoteAnnot and then
            // GetReplySummary both reach the same replies.
            if (popuups[i].AnnotationStates.ContainsKey(popuups[i].Title))
            {
                popuups[i].AnnotationStates[popuups[i].Title] = popuups[i].State;
            }
            else
            {
                popuups[i].AnnotationStates.Add(popuups[i].Title, popuups[i].State);
            }
            // Recursion comes before the copy below, so the reply's dictionary already holds the
            // keys gathered from its own replies when they are pushed up.
            GetReplies(popuups[i], parentAnnotations);
            foreach (string key in popuups[i].AnnotationStates.Keys)
            {
                // Keys already on annotation are overwritten, so when two replies carry the same
                // title, the one later in parentAnnotations wins.
                if (annotation.AnnotationStates.ContainsKey(key))
                    annotation.AnnotationStates[key] = popuups[i].State;
                else
                    annotation.AnnotationStates.Add(key, popuups[i].State); 
            }
        }
    }

    /// <summary>
    /// Returns the direct replies of annotation, in list order: the PDFTextAnnot entries of
    /// parentAnnotations whose InReplyTo equals annotation. Entries of any other type are ignored
    /// by the as-cast. Each call scans the whole list once, and the methods above call it again for
    /// every level of the reply tree.
    /// </summary>
    private List<PDFTextAnnot> GetRepliesOfModifiedAnnot(PDFAnnot annotation, ArrayList parentAnnotations)
    {
        List<PDFTextAnnot> popups = new List<PDFTextAnnot>();
        for (int i = 0; i < parentAnnotations.Count; i++)
        {
            PDFTextAnnot popup = parentAnnotations[i] as PDFTextAnnot;
            if (popup != null)
            {
                PDFMarkupAnnot replyTo = popup.InReplyTo;
                PDFAnnot parent = annotation;
                if (replyTo == parent)
                {
                    popups.Add(popup);
                }
            }
        }
        return popups;
    }
    /// <summary>
    /// Builds the popup's comment list from the direct replies of annotation. Each reply first has
    /// its own reply tree merged into its AnnotationStates by GetReplies, so a comment's states
    /// include those of deeper replies, while the deeper replies get no comments of their own.
    /// Replies flagged afHidden still have their states merged but are left out. An annotation with
    /// no replies gets an empty list rather than null.
    /// </summary>
    private List<PopupComment> GetReplySummary(PDFAnnot annotation, ArrayList parentAnnotations)
    {
        List<PopupComment> comments = new List<PopupComment>();
        List<PDFTextAnnot> popuups = GetRepliesOfModifiedAnnot(annotation, parentAnnotations);
        for (int i = 0; i < popuups.Count; i++)
        {
            GetReplies(popuups[i], parentAnnotations);
            if ((popuups[i].Flag & PDFAnnotationFlagType.afHidden) != PDFAnnotationFlagType.afHidden)
            {                        
                PopupComment comment = new PopupComment();
                comment.title = popuups[i].Title;
                comment.content = popuups[i].Content;
                comment.time = popuups[i].ModifiedDate;
                // As in the converters, a reply with no states leaves annotationStates null on its
                // comment.
                if (popuups[i].AnnotationStates.Count > 0)
                {
                    comment.annotationStates = new Dictionary<string, int>();
                    foreach (String state in popuups[i].AnnotationStates.Keys)
                    {
                        comment.annotationStates.Add(state, (int)popuups[i].AnnotationStates[state]);
                    }
                }
                comments.Add(comment);
            }
        }
        return comments;
    }

    /// <summary>
    /// Converts a line annotation and scales both end points as well as the box to pixels. isLocked
    /// is set only when afLocked is present and otherwise keeps the model's default. Unlike
    /// ConvertNoteAnnot, this method does not call GetReplies on the line itself, so
    /// annotationStates holds only the states already on the PDF object.
    /// </summary>
    public LineAnnot ConvertLineAnnot(Obretec.Documents.PDF.PDFLineAnnot annotation, ArrayList parentAnnotations)
    {
        LineAnnot lineAnnot = new LineAnnot();
        lineAnnot.strokeColor = ColorToString(annotation.LineColor);
        if ((annotation.Flag & PDFAnnotationFlagType.afLocked) == PDFAnnotationFlagType.afLocked)
        {
            lineAnnot.isLocked = true;
        }
        // Copied without the 4/3 pixel scaling the end points get. The shape converters below
        // round their border widths with Math.Round instead.
        lineAnnot.strokeWidth = (int)annotation.LineWidth;

        lineAnnot.strokeStyle = (int)annotation.LineStyle;
        lineAnnot.name = (string)annotation.Tag;
        lineAnnot.subject = (string)annotation.Subject;
        lineAnnot.time = (string)annotation.ModifiedDate;
        lineAnnot.title = (string)annotation.Title;
        lineAnnot.content = (string)annotation.Content;
        lineAnnot.annotType = (int)annotation.Type;
        lineAnnot.flags = (int)annotation.Flag;
        lineAnnot.rectangle = ToRectangle(annotation.Rectangle, true, 96);
        // End points use the same 4/3 scale as the box, so X1 = 30 points gives x1 = 40 pixels.
        lineAnnot.x1 = ToPixels(annotation.X1, true, 96);
        lineAnnot.y1 = ToPixels(annotation.Y1, true, 96);
        lineAnnot.x2 = ToPixels(annotation.X2, true, 96);
        lineAnnot.y2 = ToPixels(annotation.Y2, true, 96);
        // A zero-sized stored rectangle is rebuilt from the end points. The left and top come
        // from the smaller coordinates of the two points. Width and height use absolute differences.
        if (lineAnnot.rectangle.height == 0 || lineAnnot.rectangle.width == 0)
        {
            // End points (10, 80) and (50, 20) in pixels give left 10, top 20, width 40 and height
            // 60. ToRectangleF stores these back as 8, 15, 30 and 45 points, since 7.5 rounds to
            // the even 8.
            lineAnnot.rectangle = new Rectangle();
            lineAnnot.rectangle.left = Math.Min(lineAnnot.x1, lineAnnot.x2);
            lineAnnot.rectangle.top = Math.Min(lineAnnot.y1, lineAnnot.y2);
            lineAnnot.rectangle.width = Math.Abs(lineAnnot.x2 - lineAnnot.x1);
            lineAnnot.rectangle.height = Math.Abs(lineAnnot.y2 - lineAnnot.y1);
            //need to update view port rect to page to update rect to get added correctly
            annotation.Rectangle = ToRectangleF(lineAnnot.rectangle);
        }
        // States are copied before GetReplySummary runs, but that call only changes the replies'
        // dictionaries, so this annotation's states come out the same either way.
        if (annotation.AnnotationStates.Count > 0)
        {
            lineAnnot.annotationStates = new Dictionary<string, int>();
            foreach (string state in annotation.AnnotationStates.Keys)
            {
                lineAnnot.annotationStates.Add(state, (int)annotation.AnnotationStates[state]);
            }
        }
        if (annotation.Popup != null)
        {
            lineAnnot.popupAnnot = ConvertPopup(annotation.Popup, annotation);
        }
        else
        {
            lineAnnot.popupAnnot = CreatePopupAnnot(annotation.Title, annotation.Subject, annotation.Content, annotation.ModifiedDate);
        }
        lineAnnot.popupAnnot.comments = GetReplySummary(annotation, parentAnnotations);
        return lineAnnot;
    }

    /// <summary>
    /// Converts an ellipse annotation: fill and border colours, border style and width, and the
    /// bounding box scaled to pixels. The box is used as stored even when zero-sized, and nothing
    /// is written back to the PDF object.
    /// </summary>
    public CircleAnnot ConvertCircleAnnot(Obretec.Documents.PDF.PDFCircleAnnot annotation, ArrayList parentAnnotations)
    {
        CircleAnnot circleAnnot = new CircleAnnot();
        if ((annotation.Flag & PDFAnnotationFlagType.afLocked) == PDFAnnotationFlagType.afLocked)
        {
            circleAnnot.isLocked = true;
        }
        circleAnnot.fillColor = ColorToString(annotation.FillColor);
        circleAnnot.strokeColor = ColorToString(annotation.BorderColor);
        circleAnnot.strokeStyle = (int)annotation.BorderStyle;
        // Border width is rounded to whole points and not scaled to pixels. Math.Round sends
        // halves to the even neighbour, so 2.5 gives 2 and 3.5 gives 4.
        circleAnnot.strokeWidth = (int)Math.Round(annotation.BorderWidth, 0); ;
        circleAnnot.time = (string)annotation.ModifiedDate;
        circleAnnot.name = (string)annotation.Tag;
        circleAnnot.subject = (string)annotation.Subject;
        circleAnnot.title = (string)annotation.Title;
        circleAnnot.content = (string)annotation.Content;
        circleAnnot.annotType = (int)annotation.Type;
        circleAnnot.flags = (int)annotation.Flag;
        circleAnnot.rectangle = ToRectangle(annotation.Rectangle, true, 96);
        if (annotation.Popup != null)
        {
            circleAnnot.popupAnnot = ConvertPopup(annotation.Popup, annotation);
        }
        else
        {
            circleAnnot.popupAnnot = CreatePopupAnnot(annotation.Title, annotation.Subject, annotation.Content, annotation.ModifiedDate);
        }
        circleAnnot.popupAnnot.comments = GetReplySummary(annotation, parentAnnotations);
        if (annotation.AnnotationStates.Count > 0)
        {
            circleAnnot.annotationStates = new Dictionary<string, int>();
            foreach (string state in annotation.AnnotationStates.Keys)
            {
                circleAnnot.annotationStates.Add(state, (int)annotation.AnnotationStates[state]);
            }
        }
        return circleAnnot;
    }

    /// <summary>
    /// Same mapping as ConvertCircleAnnot for a rectangle annotation. The bounding box is taken as
    /// stored, and the border width is rounded to whole points.
    /// </summary>
    public SquareAnnot ConvertSquareAnnot(Obretec.Documents.PDF.PDFSquareAnnot annotation, ArrayList parentAnnotations)
    {
        SquareAnnot squareAnnot = new SquareAnnot();
        if ((annotation.Flag & PDFAnnotationFlagType.afLocked) == PDFAnnotationFlagType.afLocked)
        {
            squareAnnot.isLocked = true;
        }
        squareAnnot.fillColor = ColorToString(annotation.FillColor);
        squareAnnot.strokeColor = ColorToString(annotation.BorderColor);
        squareAnnot.strokeStyle = (int)annotation.BorderStyle;
        squareAnnot.strokeWidth = (int)Math.Round(annotation.BorderWidth, 0);
        squareAnnot.name = (string)annotation.Tag;
        squareAnnot.time = (string)annotation.ModifiedDate;
        squareAnnot.subject = (string)annotation.Subject;
        squareAnnot.title = (string)annotation.Title;
        squareAnnot.content = (string)annotation.Content;
        squareAnnot.annotType = (int)annotation.Type;
        squareAnnot.flags = (int)annotation.Flag;
        squareAnnot.rectangle = ToRectangle(annotation.Rectangle, true, 96);
        if (annotation.Popup != null)
        {
            squareAnnot.popupAnnot = ConvertPopup(annotation.Popup, annotation);
        }
        else
        {
            squareAnnot.popupAnnot = CreatePopupAnnot(annotation.Title, annotation.Subject, annotation.Content, annotation.ModifiedDate);
        }
        squareAnnot.popupAnnot.comments = GetReplySummary(annotation, parentAnnotations);
        if (annotation.AnnotationStates.Count > 0)
        {
            squareAnnot.annotationStates = new Dictionary<string, int>();
            foreach (string state in annotation.AnnotationStates.Keys)
            {
                squareAnnot.annotationStates.Add(state, (int)annotation.AnnotationStates[state]);
            }
        }
        return squareAnnot;
    }

    /// <summary>
    /// Converts an open polyline: interior and line colours, start and end line styles, rounded
    /// line width, and every vertex scaled to pixels. When the stored box is zero-sized, a box is
    /// rebuilt from the scaled vertices and written back to the PDF annotation in points.
    /// </summary>
    public PolylineAnnot ConvertPolylineAnnot(Obretec.Documents.PDF.PDFPolylineAnnot annotation, ArrayList parentAnnotations)
    {
        PolylineAnnot polylineAnnot = new PolylineAnnot();
        if ((annotation.Flag & PDFAnnotationFlagType.afLocked) == PDFAnnotationFlagType.afLocked)
        {
            polylineAnnot.isLocked = true;
        }
        polylineAnnot.interiorColor = ColorToString(annotation.InteriorColor);
        polylineAnnot.strokeColor = ColorToString(annotation.LineColor);
        polylineAnnot.lineStartStyle = (int)annotation.StartingStyle;
        polylineAnnot.lineEndStyle = (int)annotation.EndingStyle;
        polylineAnnot.strokeWidth = (int)Math.Round(annotation.LineWidth, 0);
        // Both arrays are sized from Vertices, so xPoints[i] and yPoints[i] describe the same
        // vertex.
        polylineAnnot.xPoints = new int[annotation.Vertices.Length];
        polylineAnnot.yPoints = new int[annotation.Vertices.Length];
        polylineAnnot.strokeStyle = (int)annotation.LineStyle;

        // This is the same 96/72 ratio ToRectangle uses at its default resolution. A vertex at
        // (30, 10.5) points becomes (40, 14) pixels.
        float conversionFactor = 1.3333333333333333f;

        polylineAnnot.rectangle = ToRectangle(annotation.Rectangle, true, 96);
        for (int i = 0; i < annotation.Vertices.Length; i++)
        {
            polylineAnnot.xPoints[i] = (int)(Math.Round((annotation.Vertices[i].X * conversionFactor), 0));
            polylineAnnot.yPoints[i] = (int)(Math.Round((annotation.Vertices[i].Y * conversionFactor), 0));
        }
        if (polylineAnnot.rectangle.height == 0 || polylineAnnot.rectangle.width == 0)
        {
            // rectmaxX and rectmaxY track the smallest coordinates, and rectminX and rectminY
            // track the largest. Vertices with x {10, 50, 30} and y {5, 40, 20} give left 10, top
            // 5, width 40 and height 35. The largest values start at 0, so they never fall below
            // 0. With no vertices, left and top stay int.MaxValue.
            int rectmaxX = int.MaxValue;
            int rectmaxY = int.MaxValue;
            int rectminX = 0;
            int rectminY = 0;
            for (int i = 0; i < polylineAnnot.xPoints.Length; i++)
            {
                if (rectmaxX > polylineAnnot.xPoints[i])
                {
                    rectmaxX = polylineAnnot.xPoints[i];
                }
                if (rectminX < polylineAnnot.xPoints[i])
                {
                    rectminX = polylineAnnot.xPoints[i];
                }
            }
            for (int i = 0; i < polylineAnnot.yPoints.Length; i++)
            {
                if (rectmaxY > polylineAnnot.yPoints[i])
                {
                    rectmaxY = polylineAnnot.yPoints[i];
                }
                if (rectminY < polylineAnnot.yPoints[i])
                {
                    rectminY = polylineAnnot.yPoints[i];
                }
            }
            polylineAnnot.rectangle = new Rectangle();
            polylineAnnot.rectangle.left = rectmaxX;
            polylineAnnot.rectangle.top = rectmaxY;
            polylineAnnot.rectangle.width = Math.Abs(rectminX - rectmaxX);
            polylineAnnot.rectangle.height = Math.Abs(rectmaxY - rectminY);
            //need to update view port rect to page to update rect to get added correctly
            annotation.Rectangle = ToRectangleF(polylineAnnot.rectangle);
        }
        // No time field is copied for polylines, but the popup built below still carries
        // ModifiedDate.
        polylineAnnot.name = (string)annotation.Tag;
        polylineAnnot.subject = (string)annotation.Subject;
        polylineAnnot.title = (string)annotation.Title;
        polylineAnnot.content = (string)annotation.Content;
        polylineAnnot.annotType = (int)annotation.Type;
        polylineAnnot.flags = (int)annotation.Flag;

        if (annotation.Popup != null)
        {
            polylineAnnot.popupAnnot = ConvertPopup(annotation.Popup, annotation);
        }
        else
        {
            polylineAnnot.popupAnnot = CreatePopupAnnot(annotation.Title, annotation.Subject, annotation.Content, annotation.ModifiedDate);
        }
        polylineAnnot.popupAnnot.comments = GetReplySummary(annotation, parentAnnotations);
        if (annotation.AnnotationStates.Count > 0)
        {
            polylineAnnot.annotationStates = new Dictionary<string, int>();
            foreach (string state in annotation.AnnotationStates.Keys)
            {
                polylineAnnot.annotationStates.Add(state, (int)annotation.AnnotationStates[state]);
            }
        }
        return polylineAnnot;
    }

    /// <summary>
    /// Closed-shape counterpart of ConvertPolylineAnnot. It maps fill and border colours, border
    /// style and effect, the rounded border width and the pixel vertices. It rebuilds the bounding
    /// box and writes it back in the same way when the stored box is zero-sized.
    /// </summary>
    public PolygonAnnot ConvertPolygonAnnot(Obretec.Documents.PDF.PDFPolygonAnnot annotation, ArrayList parentAnnotations)
    {
        PolygonAnnot polyGonAnnot = new PolygonAnnot();
        if ((annotation.Flag & PDFAnnotationFlagType.afLocked) == PDFAnnotationFlagType.afLocked)
        {
            polyGonAnnot.isLocked = true;
        }
        polyGonAnnot.fillColor = ColorToString(annotation.FillColor);
        polyGonAnnot.strokeColor = ColorToString(annotation.BorderColor);
        polyGonAnnot.strokeStyle = (int)annotation.BorderStyle;
        polyGonAnnot.borderEffect = (int)annotation.BorderEffect;
        polyGonAnnot.strokeWidth = (int)Math.Round(annotation.BorderWidth, 0);
        polyGonAnnot.xPoints = new int[annotation.Vertices.Length];
        polyGonAnnot.yPoints = new int[annotation.Vertices.Length];
        polyGonAnnot.rectangle = ToRectangle(annotation.Rectangle, true, 96);
        float conversionFactor = 1.3333333333333333f;
        for (int i = 0; i < annotation.Vertices.Length; i++)
        {
            polyGonAnnot.xPoints[i] = (int)(Math.Round((annotation.Vertices[i].X * conversionFactor), 0));
            polyGonAnnot.yPoints[i] = (int)(Math.Round((annotation.Vertices[i].Y * conversionFactor), 0));
        }
        // This rebuild mirrors the polyline one line for line, so a change to either should be
        // made in both.
        if (polyGonAnnot.rectangle.height == 0 || polyGonAnnot.rectangle.width == 0)
        {
            int rectmaxX = int.MaxValue;
            int rectmaxY = int.MaxValue;
            int rectminX = 0;
            int rectminY = 0;
            for (int i = 0; i < polyGonAnnot.xPoints.Length; i++)
            {
                if (rectmaxX > polyGonAnnot.xPoints[i])
                {
                    rectmaxX = polyGonAnnot.xPoints[i];
                }
                if (rectminX < polyGonAnnot.xPoints[i])
                {
                    rectminX = polyGonAnnot.xPoints[i];
                }
            }
            for (int i = 0; i < polyGonAnnot.yPoints.Length; i++)
            {
                if (rectmaxY > polyGonAnnot.yPoints[i])
                {
                    rectmaxY = polyGonAnnot.yPoints[i];
                }
                if (rectminY < polyGonAnnot.yPoints[i])
                {
                    rectminY = polyGonAnnot.yPoints[i];
                }
            }
            polyGonAnnot.rectangle = new Rectangle();
            polyGonAnnot.rectangle.left = rectmaxX;
            polyGonAnnot.rectangle.top = rectmaxY;
            polyGonAnnot.rectangle.width = Math.Abs(rectminX - rectmaxX);
            polyGonAnnot.rectangle.height = Math.Abs(rectmaxY - rectminY);
            //need to update view port rect to page to update rect to get added correctly
            annotation.Rectangle = ToRectangleF(polyGonAnnot.rectangle);
        }
        polyGonAnnot.name = (string)annotation.Tag;
        polyGonAnnot.subject = (string)annotation.Subject;
        polyGonAnnot.title = (string)annotation.Title;
        polyGonAnnot.content = (string)annotation.Content;
        polyGonAnnot.annotType = (int)annotation.Type;
        polyGonAnnot.flags = (int)annotation.Flag;
        if (annotation.Popup != null)
        {
            polyGonAnnot.popupAnnot = ConvertPopup(annotation.Popup, annotation);
        }
        else
        {
            polyGonAnnot.popupAnnot = CreatePopupAnnot(annotation.Title, annotation.Subject, annotation.Content, annotation.ModifiedDate);
        }
        polyGonAnnot.popupAnnot.comments = GetReplySummary(annotation, parentAnnotations);
        if (annotation.AnnotationStates.Count > 0)
        {
            polyGonAnnot.annotationStates = new Dictionary<string, int>();
            foreach (string state in annotation.AnnotationStates.Keys)
            {
                polyGonAnnot.annotationStates.Add(state, (int)annotation.AnnotationStates[state]);
            }
        }
        return polyGonAnnot;
    }
    /// <summary>
    /// Maps a PDF popup to the popup model. The time is the parent annotation's ModifiedDate, not
    /// the popup's, so callers must pass the annotation that owns the popup. A null popup yields a
    /// 240 by 200 pixel box at the origin with every text field left at its default.
    /// CreatePopupAnnot differs here, because it fills in the parent's text.
    /// </summary>
    public PopUpAnnot ConvertPopup(PDFPopupAnnot popupAnnot, Obretec.Documents.PDF.PDFProAnnot parentAnnotation)
    {
        PopUpAnnot gpopupAnnot = new PopUpAnnot();
        if (popupAnnot != null)
        {
            gpopupAnnot.color = ColorToString(popupAnnot.PopupColor);
            gpopupAnnot.isOpen = (bool)popupAnnot.IsOpen;
            gpopupAnnot.content = (string)popupAnnot.Content;
            gpopupAnnot.subject = (string)popupAnnot.Subject;
            gpopupAnnot.title = (string)popupAnnot.Title;
            gpopupAnnot.time = (string)parentAnnotation.ModifiedDate;

            gpopupAnnot.annotType = (int)popupAnnot.Type;
            gpopupAnnot.flags = (int)popupAnnot.Flag;
            gpopupAnnot.rectangle = ToRectangle(popupAnnot.Rectangle, true, 96);
        }
        else
        {
            gpopupAnnot.rectangle = new Rectangle();
            gpopupAnnot.rectangle.left = 0;
            gpopupAnnot.rectangle.top = 0;
            gpopupAnnot.rectangle.width = 30 * 8;
            gpopupAnnot.rectangle.height = 25 * 8;
        }
        return gpopupAnnot;
    }

    /// <summary>
    /// Maps a link annotation's metadata and box, and turns its action list into the model's
    /// actions through ActionListBuilder. A null annotation gives an empty LinkAnnote instead of an
    /// exception. Links get no popup, comments or states.
    /// </summary>
    public LinkAnnote ConvertLinkAnnot(Obretec.Documents.PDF.PDFLinkAnnot annotation, ArrayList parentAnnotations)
    {
        LinkAnnote linkAnnote = new LinkAnnote();
        if (annotation != null)
        {
            linkAnnote.name = (string)annotation.Tag;
            linkAnnote.time = (string)annotation.ModifiedDate;
            linkAnnote.content = (string)annotation.Content;
            linkAnnote.annotType = (int)annotation.Type;
            linkAnnote.flags = (int)annotation.Flag;
            linkAnnote.rectangle = ToRectangle(annotation.Rectangle, true, 96);
            ArrayList actions = annotation.GetActions();
            linkAnnote.actions = ActionListBuilder.ToActionList(actions);
        }
        return linkAnnote;
    }

    /// <summary>
    /// Maps a push button, including the captions for its down, rollover and normal appearances,
    /// its action type, and the submit action's type, target and field list. The script is copied
    /// only for the Custom action type, so any other button leaves customActionScript at its
    /// default.
    /// </summary>
    public FormPushButton ConvertPushButton(Obretec.Documents.PDF.PDFFormPushButton pdfbutton)
    {
        FormPushButton formPushButton = new FormPushButton();
        formPushButton.backgroundColor = ColorToString(pdfbutton.BackgroundColor);
        // An empty Color, meaning none was set on the field, is replaced by black. Any other value
        // is kept, even a fully transparent one.
        formPushButton.fontColor = ColorToString(pdfbutton.FontColor.IsEmpty ? System.Drawing.Color.Black : pdfbutton.FontColor);
        formPushButton.borderColor = ColorToString(pdfbutton.BorderColor);
        // The cast applies to BorderWidth alone, so the width is truncated before the integer 4/3
        // scaling: 1.5 becomes 1 and stays 1, while 3 becomes 4.
        formPushButton.borderWidth = (int)pdfbutton.BorderWidth * 4 / 3;
        formPushButton.fieldMappingName = (string)pdfbutton.FieldMappingName;
        formPushButton.fieldName = (string)pdfbutton.FieldName;
        formPushButton.fieldType = (int)pdfbutton.FieldType;
        formPushButton.fieldValue = (string)pdfbutton.FieldValue;
        formPushButton.isHidden = (bool)IsHidden(pdfbutton);


        formPushButton.fullyQualifiedFieldName = (string)pdfbutton.GetFullName();
        formPushButton.actionType = (int)pdfbutton.ActionType;

        if (pdfbutton.ActionType == PDFFormFieldActionType.Custom)
        {
            formPushButton.customActionScript = pdfbutton.JavaScript;
        }
        formPushButton.downCaption = pdfbutton.DownCaption;
        formPushButton.rolloverCaption = pdfbutton.RolloverCaption;
        formPushButton.normalCaption = pdfbutton.NormalCaption;

        formPushButton.submitActionType = (int)pdfbutton.SubmitAction.Type;
        formPushButton.submitUrl = pdfbutton.SubmitAction.Url;
        formPushButton.alternateName = (string)pdfbutton.ToolTip;
        // The array is sized from the list and filled in list order below. Each list entry must be
        // a PDFFormField, because its FieldName is read without a check.
        formPushButton.submitActionFields = new string[pdfbutton.SubmitAction.SelectedFormFieldList.Count];
        formPushButton.font = new Obretec.Controls.ASP.Font();
        // The font size is cast to int and stays in points, unlike the box.
        formPushButton.font.sizeInPoints = (int)pdfbutton.Font.sizeInPoints;
        formPushButton.font.fallbackFontName = pdfbutton.Font.fallbackFontName;
        int i = 0;
        foreach (object field in pdfbutton.SubmitAction.SelectedFormFieldList)
        {
            PDFFormField formField = field as PDFFormField;
            formPushButton.submitActionFields[i] = formField.FieldName;
            i++;
        }

        formPushButton.rectangle = ToRectangle(pdfbutton.Rectangle, true, 96);
        return formPushButton;
    }
    /// <summary>
    /// Maps a check box, including its checked state, the export value of its on state, and its
    /// page number. The default value is turned into text with ToString, so DefaultValue must not
    /// be null.
    /// </summary>
    public FormCheckBox ConvertCheckBox(Obretec.Documents.PDF.PDFFormCheckBox checkBox)
    {
        FormCheckBox formCheckBox = new FormCheckBox();
        formCheckBox.backgroundColor = ColorToString(checkBox.BackgroundColor);
        formCheckBox.fontColor = ColorToString(checkBox.FontColor.IsEmpty ? System.Drawing.Color.Black : checkBox.FontColor);
        formCheckBox.borderColor = ColorToString(checkBox.BorderColor);
        formCheckBox.borderWidth = (int)checkBox.BorderWidth * 4 / 3;
        formCheckBox.defaultValue = (string)checkBox.DefaultValue.ToString();
        formCheckBox.fieldMappingName = (string)checkBox.FieldMappingName;
        formCheckBox.fieldName = (string)checkBox.FieldName;
        formCheckBox.fieldType = (int)checkBox.FieldType;
        formCheckBox.fieldValue = (string)checkBox.FieldValue;
        formCheckBox.isHidden = IsHidden(checkBox);
        formCheckBox.fullyQualifiedFieldName = (string)checkBox.GetFullName();
        formCheckBox.exportValue = (string)checkBox.OnStateExportValue;
        formCheckBox.isChecked = (bool)checkBox.Checked;
        formCheckBox.isReadonly = (bool)checkBox.ReadOnly;
        formCheckBox.isRequired = (bool)checkBox.Required;
        formCheckBox.alternateName = (string)checkBox.ToolTip;
        formCheckBox.rectangle = ToRectangle(checkBox.Rectangle, true, 96);
        formCheckBox.pageNumber = (int)checkBox.PageNumber;
        return formCheckBox;
    }
    /// <summary>
    /// Maps a text field and then reads its JavaScript actions to fill in the calculate and
    /// dataFormat settings. Actions are processed in list order, so when a field has two format
    /// scripts the later one can overwrite what the earlier set. Actions other than
    /// PDFJavaScriptAction, and a null action list, are passed over.
    /// </summary>
    public FormTextField ConvertTextField(Obretec.Documents.PDF.PDFFormTextField pdfFormTextField)
    {
        FormTextField formTextField = new FormTextField();
        PDFTextAlignment pdfAlignment = pdfFormTextField.Alignment;
        formTextField.backgroundColor = ColorToString(pdfFormTextField.BackgroundColor);
        formTextField.borderColor = ColorToString(pdfFormTextField.BorderColor);
        formTextField.fontColor = ColorToString(pdfFormTextField.FontColor.IsEmpty ? System.Drawing.Color.Black : pdfFormTextField.FontColor);
        formTextField.borderWidth = (int)pdfFormTextField.BorderWidth * 4 / 3;
        formTextField.defaultValue = pdfFormTextField.DefaultValue;
        formTextField.fieldMappingName = (string)pdfFormTextField.FieldMappingName;
        formTextField.fieldName = (string)pdfFormTextField.FieldName;
        formTextField.fieldType = (int)pdfFormTextField.FieldType;
        formTextField.fieldValue = (string)pdfFormTextField.FieldValue;
        formTextField.isHidden = IsHidden(pdfFormTextField);
        formTextField.isNoSpellCheck = (bool)pdfFormTextField.DoNotSpellCheck;
        formTextField.fullyQualifiedFieldName = (string)pdfFormTextField.GetFullName();
        formTextField.font = new Obretec.Controls.ASP.Font();
        formTextField.font.sizeInPoints = (int)pdfFormTextField.Font.sizeInPoints;
        formTextField.font.fallbackFontName = pdfFormTextField.Font.fallbackFontName;
        formTextField.font.fontSizeAuto = pdfFormTextField.FontSizeAuto;
        formTextField.isComb = pdfFormTextField.IsComb;
        formTextField.isMultiline = pdfFormTextField.Multiline;
        formTextField.isPassword = pdfFormTextField.Password;
        formTextField.isReadonly = pdfFormTextField.ReadOnly;
        formTextField.isRequired = (bool)pdfFormTextField.Required;
        formTextField.maxLength = pdfFormTextField.MaxLength;
        formTextField.isNoScroll = pdfFormTextField.DoNotScroll;
        formTextField.alternateName = (string)pdfFormTextField.ToolTip;
        formTextField.rectangle = ToRectangle(pdfFormTextField.Rectangle, true, 96);
        formTextField.orientation = (int)pdfFormTextField.Orientation;
        formTextField.alignment = (int)pdfAlignment;
        // dataType starts at the value for fat_None and is replaced only when a recognised format
        // script is found below.
        formTextField.dataType = dh.ame(PDFFormFieldFormatAction.fat_None);
        if (pdfFormTextField.Actions != null)
        {
            foreach (object action in pdfFormTextField.Actions)
            {
                PDFJavaScriptAction javaScriptAction = action as PDFJavaScriptAction;
                if (javaScriptAction != null)
                {
                    ProcessPDFJavaScriptAction(javaScriptAction, formTextField);
                }
            }
        }
        return formTextField;
    }


    /// <summary>
    /// Recognises form scripts by their leading text and stores their arguments on formTextField.
    /// Only Calculate and Format triggers are handled, and any other trigger leaves the field
    /// unchanged. The Format tests run in order and the first match wins, so a prefix that begins
    /// another must be tested after it. Numeric and boolean arguments are parsed outside any try
    /// block, so a malformed argument throws out of the whole conversion.
    /// </summary>
    private void ProcessPDFJavaScriptAction(PDFJavaScriptAction action, FormTextField formTextField)
    {
        string javaScriptCode = action.JavaScript;

        switch (action.TriggerType)
        {
            case PDFTriggerEventType.Calculate:
                // For a simple calculation, the operation name is kept in lower case and the field
                // names become parameters: the example in ParseCalculateJavaScript gives func sum
                // with InvNo and InvProd. Any other calculation script is kept whole as a custom
                // script.
                if (javaScriptCode.StartsWith(JavaScripts.AFSIMPLECALCULATE))
                {
                    formTextField.calculate._params = ParseCalculateJavaScript(javaScriptCode, out string func);
                    formTextField.calculate.func = func.ToLower();
                }
                else
                {
                    formTextField.calculate.func = "custom";
                    formTextField.calculate.customScript = javaScriptCode;
                }
                break;
            case PDFTriggerEventType.Format:
                if (javaScriptCode.StartsWith(JavaScripts.AFSPECIAL_KEYSTROKE))
                {
                    List<string> parameters = ParseFormatJavaScript(javaScriptCode);
                    if (parameters.Count >= 1)
                    {
                        string fieldFormatPattern = parameters.ElementAt(0);
                        // A single 9 anywhere in the mask makes the field numeric. A mask without
                        // any 9 is treated as text.
                        int digitIndex = fieldFormatPattern.IndexOf("9"); ;
                        if (digitIndex < 0)
                        {
                            formTextField.dataType = dh.ame(PDFFormFieldFormatAction.fat_Text);
                        }
                        else
                        {
                            formTextField.dataType = dh.ame(PDFFormFieldFormatAction.fat_Number);
                        }
                        // Rewrites the mask in the model's pattern syntax, so 999-XX becomes
                        // 000-## with the number type set above. Characters other than X and 9
                        // pass through unchanged.
                        fieldFormatPattern = fieldFormatPattern.Replace("X", "#");
                        fieldFormatPattern = fieldFormatPattern.Replace("9", "0");
                        formTextField.dataFormat.pattern = fieldFormatPattern;
                    }
                }
                // The number format's full six arguments go to the number branch below.
                else if (javaScriptCode.StartsWith(JavaScripts.AFNUMBER_FORMAT) && ParseFormatJavaScript(javaScriptCode).Count < 6)
                {
                    List<string> parameters = ParseFormatJavaScript(javaScriptCode);

                    if (parameters.Count >= 1)
                    {
                        // This branch sets the type for fat_Percent and picks a fixed pattern from
                        // the first argument. 0 gives ##0.##, 1 and 2 give #0.##, 3 gives #0.0,
                        // and any other number resets the type to the fat_None value.
                        formTextField.dataType = dh.ame(PDFFormFieldFormatAction.fat_Percent);

                        // short.Parse throws FormatException on a non-numeric argument and
                        // OverflowException outside the short range, and neither is caught here.
                        short fieldFormatType = short.Parse(parameters.ElementAt(0));

                        switch (fieldFormatType)
                        {
                            case 0:
                                formTextField.dataFormat.pattern = "##0.##";
                                break;
                            case 1:
                                formTextField.dataFormat.pattern = "#0.##";
                                break;
                            case 2:
                                formTextField.dataFormat.pattern = "#0.##";
                                break;
                            case 3:
                                formTextField.dataFormat.pattern = "#0.0";
                                break;
                            default:
                                formTextField.dataType = dh.ame(PDFFormFieldFormatAction.fat_None);
                                break;
                        }
                    }
                }
                else if (javaScriptCode.StartsWith(JavaScripts.AFPERCENT_FORMAT))
                {
                    List<string> parameters = ParseFormatJavaScript(javaScriptCode);
                    if (parameters.Count >= 2)
                    {
                        formTextField.dataType = dh.ame(PDFFormFieldFormatAction.fat_Percent);
                        // Arguments 2 and 0 give two decimal places and a comma separator. Any
                        // nonzero second argument gives an empty separator.
                        formTextField.dataFormat.decPlaces = int.Parse(parameters.ElementAt(0));
                        string separator = (short.Parse(parameters.ElementAt(1)) == 0) ? "," : "";
                        formTextField.dataFormat.separator = separator;
                    }
                }
                else if (javaScriptCode.StartsWith(JavaScripts.AFSPECIAL_FORMAT))
                {
                    List<string> parameters = ParseFormatJavaScript(javaScriptCode);
                    // Exactly one argument is required. The parser splits on every comma, so a
                    // mask containing a comma comes back as several entries and leaves the field
                    // unchanged.
                    if (parameters.Count == 1)
                    {
                        formTextField.dataType = dh.ame(PDFFormFieldFormatAction.fat_Special);
                        formTextField.dataFormat.mask = parameters.ElementAt(0);
                    }
                }
                else if (javaScriptCode.StartsWith(JavaScripts.AFDATE_FORMAT))
                {
                    List<string> parameters = ParseFormatJavaScript(javaScriptCode);
                    if (parameters.Count >= 1)
                    {
                        // First-argument values 0 to 3 select a date type from the string table.
                        // Any other value leaves dataType as it was before this action.
                        short fieldFormatType = short.Parse(parameters.ElementAt(0));

                        switch (fieldFormatType)
                        {
                            case 0:
                                formTextField.dataType = StringTable.amh(26180);
                                break;
                            case 1:
                                formTextField.dataType = StringTable.amh(26176);
                                break;
                            case 2:
                                formTextField.dataType = StringTable.amh(26190);
                                break;
                            case 3:
                                formTextField.dataType = StringTable.amh(26196);
                                break;
                        }
                    }
                }
                else if (javaScriptCode.StartsWith(JavaScripts.AFNUMBER_FORMAT))
                {
                    List<string> parameters = ParseFormatJavaScript(javaScriptCode);
                    // Needs at least six arguments. Arguments 2, 0, 1, 0, $ and true give two
                    // decimal places, a comma separator, the Red negative style, currency style 0,
                    // symbol $ and currPrepend true.
                    if (parameters.Count >= 6)
                    {
                        formTextField.dataType = dh.ame(PDFFormFieldFormatAction.fat_Number);
                        formTextField.dataFormat.decPlaces = short.Parse(parameters.ElementAt(0));
                        string separator = (short.Parse(parameters.ElementAt(1)) == 0) ? "," : "";
                        formTextField.dataFormat.separator = separator;
                        // Style values outside 0 to 3 keep the MinusBlack default set just below.
                        int styleType = short.Parse(parameters.ElementAt(2));
                        string negStyle = "MinusBlack";
                        switch (styleType)
                        {
                            case 0:
                                negStyle = "MinusBlack";
                                break;
                            case 1:
                                negStyle = "Red";
                                break;
                            case 2:
                                negStyle = "ParanBlack";
                                break;
                            case 3:
                                negStyle = "ParenRed";
                                break;
                        }
                        formTextField.dataFormat.negStyle = negStyle;
                        formTextField.dataFormat.currStyle = parameters.ElementAt(3);
                        formTextField.dataFormat.currSymbol = parameters.ElementAt(4);
                        // bool.Parse accepts only true or false, in any letter case and with
                        // surrounding white space, so a value such as 1 throws.
                        bool currPrepend = bool.Parse(parameters.ElementAt(5));
                        formTextField.dataFormat.currPrepend = currPrepend;
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Returns the comma-separated arguments between the first PARAN_OPEN and the next PARAN_CLOSE.
    /// Each argument is trimmed and, when wrapped in APOSTROPHYS at both ends, loses its first and
    /// last characters, so the example yields one entry, the mask. With nothing between the two
    /// marks, the result is one empty entry.
    /// </summary>
    private List<string> ParseFormatJavaScript(string javaScript)
    {
        //Eg:AFSpecial_KeystrokeEx("XX-XX");
        List<string> parameters = new List<string>();
        int formatStringStart = javaScript.IndexOf(JavaScripts.PARAN_OPEN);
        try
        {
            // This steps past the first character of PARAN_OPEN. When PARAN_OPEN is absent,
            // IndexOf returns -1 and the scan starts at index 0.
            formatStringStart++;
            // When no PARAN_CLOSE follows, this is -1, the Substring length goes negative, and the
            // caught ArgumentOutOfRangeException leaves the list empty.
            int formatStringEnd = javaScript.IndexOf(JavaScripts.PARAN_CLOSE, formatStringStart);
            foreach (string item in javaScript.Substring(formatStringStart, formatStringEnd - formatStringStart).Split(new Char[] { ',' }))
            {
                string parameter = item.Trim();
                if (parameter.StartsWith(JavaScripts.APOSTROPHYS) && parameter.EndsWith(JavaScripts.APOSTROPHYS))
                {
                    parameter = parameter.Substring(1, parameter.Length - 2);
                }
                parameters.Add(parameter);
            }
        }
        catch (ArgumentOutOfRangeException)
        {

        }
        return parameters;
    }

    /// <summary>
    /// Splits a simple-calculation script into the operation name and the list of field names. The
    /// name starts two characters after the first PARAN_OPEN, skipping it and the opening quote in
    /// the example, and ends at the next APOSTROPHYS. The field list is the text between the next
    /// PARAN_OPEN and the following PARAN_CLOSE. If any Substring goes out of range, the exception
    /// is swallowed: func keeps whatever was set before, possibly empty, and the list holds only
    /// the entries already added.
    /// </summary>
    private List<string> ParseCalculateJavaScript(string javaScript, out string func)
    {
        //Eg:AFSimple_Calculate("SUM",new Array("InvNo","InvProd"));
        List<string> parameters = new List<string>();
        func = "";
        try
        {
            int functionNameStart = javaScript.IndexOf(JavaScripts.PARAN_OPEN);
            functionNameStart += 2;
            int functionNameEnd = javaScript.IndexOf(JavaScripts.APOSTROPHYS, functionNameStart);
            func = javaScript.Substring(functionNameStart, functionNameEnd - functionNameStart);
            int paramStart = javaScript.IndexOf(JavaScripts.PARAN_OPEN, functionNameStart);
            paramStart++;
            int paramEnd = javaScript.IndexOf(JavaScripts.PARAN_CLOSE, paramStart + 1);

            foreach (string item in javaScript.Substring(paramStart, paramEnd - paramStart).Split(new Char[] { ',' }))
            {
                string parameter = item.Trim();
                if (parameter.StartsWith(JavaScripts.APOSTROPHYS) && parameter.EndsWith(JavaScripts.APOSTROPHYS))
                {
                    parameter = parameter.Substring(1, parameter.Length - 2);
                }
                parameters.Add(parameter);
            }
        }
        catch (ArgumentOutOfRangeException)
        {

        }
        return parameters;
    }

    /// <summary>
    /// Maps a combo box. Display texts come from OptionList: a plain string option adds a display
    /// value only, while an option list of two or more elements adds its second element as display
    /// text and its first as export value. Options of any other shape, and lists shorter than two,
    /// are dropped.
    /// </summary>
    public FormComboBox ConvertComboBox(Obretec.Documents.PDF.PDFFormComboBox comboBox)
    {
        FormComboBox formComboBox = new FormComboBox();
        formComboBox.isEditable = (bool)comboBox.Editable;
        formComboBox.backgroundColor = ColorToString(comboBox.BackgroundColor);
        formComboBox.borderColor = ColorToString(comboBox.BorderColor);
        formComboBox.fontColor = ColorToString(comboBox.FontColor.IsEmpty ? System.Drawing.Color.Black : comboBox.FontColor);
        formComboBox.borderWidth = (int)comboBox.BorderWidth * 4 / 3;
        formComboBox.defaultValue = (string)comboBox.DefaultValue;
        formComboBox.fieldMappingName = (string)comboBox.FieldMappingName;
        formComboBox.fieldName = comboBox.FieldName;
        formComboBox.fieldType = (int)comboBox.FieldType;
        formComboBox.fieldValue = (string)comboBox.FieldValue;
        formComboBox.isHidden = (bool)IsHidden(comboBox);
        formComboBox.fullyQualifiedFieldName = (string)comboBox.GetFullName();

        // Any ExportValues are copied first, and pair options below append to the same list, after
        // these values.
        if (comboBox.ExportValues != null && comboBox.ExportValues.Count > 0)
        {
            formComboBox.exportValues = new List<string>();

            for (int i = 0; i < comboBox.ExportValues.Count; i++)
            {
                formComboBox.exportValues.Add(comboBox.ExportValues[i] as string);
            }
        }
        formComboBox.font = new Obretec.Controls.ASP.Font();
        formComboBox.font.sizeInPoints = (int)comboBox.Font.sizeInPoints;
        formComboBox.font.fallbackFontName = comboBox.Font.fallbackFontName;
        formComboBox.isReadonly = (bool)comboBox.ReadOnly;
        formComboBox.isRequired = (bool)comboBox.Required;
        formComboBox.alternateName = (string)comboBox.ToolTip;
        formComboBox.rectangle = ToRectangle(comboBox.Rectangle, true, 96);

        // Indices are copied element by element into a new array owned by the model.
        formComboBox.selectedItemIndices = new int[comboBox.SelectedItemIndices.Length];

        for (int i = 0; i < comboBox.SelectedItemIndices.Length; i++)
        {
            formComboBox.selectedItemIndices[i] = comboBox.SelectedItemIndices[i];
        }
        formComboBox.displayValues = new List<string>();
        // For an option pair US and United States, United States is shown and US exported. String
        // options add no export value, so the two lists line up index for index only when every
        // option is a pair and ExportValues was empty.
        for (int i = 0; i < comboBox.OptionList.Count; i++)
        {
            if (comboBox.OptionList[i] is string)
            {
                formComboBox.displayValues.Add(comboBox.OptionList[i] as String);
            }
            else
            {
                ArrayList itemList = comboBox.OptionList[i] as ArrayList;
                if ((itemList != null) && (itemList.Count > 1))
                {
                    formComboBox.displayValues.Add(itemList[1] as string);

                    if (formComboBox.exportValues == null)
                        formComboBox.exportValues = new List<string>();

                    formComboBox.exportValues.Add(itemList[0] as string);
                }
            }
        }
        return formComboBox;
    }
    /// <summary>
    /// Same option handling as ConvertComboBox, plus the multi-select flag, and without the
    /// editable flag or default value. ExportValues is read here without a null check, so it must
    /// be non-null.
    /// </summary>
    public FormListBox ConvertListBox(Obretec.Documents.PDF.PDFFormListBox pdfListBox)
    {
        FormListBox formListBox = new FormListBox();
        formListBox.backgroundColor = ColorToString(pdfListBox.BackgroundColor);
        formListBox.borderColor = ColorToString(pdfListBox.BorderColor);
        formListBox.fontColor = ColorToString(pdfListBox.FontColor.IsEmpty ? System.Drawing.Color.Black : pdfListBox.FontColor);
        formListBox.borderWidth = (int)pdfListBox.BorderWidth * 4 / 3;
        formListBox.fieldMappingName = (string)pdfListBox.FieldMappingName;
        formListBox.fieldName = (string)pdfListBox.FieldName;
        formListBox.fieldType = (int)pdfListBox.FieldType;
        formListBox.fieldValue = (string)pdfListBox.FieldValue;
        formListBox.isHidden = (bool)IsHidden(pdfListBox);
        formListBox.isMultiselect = (bool)pdfListBox.MultiSelect;
        formListBox.fullyQualifiedFieldName = (string)pdfListBox.GetFullName();
        formListBox.font = new Obretec.Controls.ASP.Font();
        formListBox.font.sizeInPoints = (int)pdfListBox.Font.sizeInPoints;
        formListBox.font.fallbackFontName = pdfListBox.Font.fallbackFontName;
        formListBox.isReadonly = (bool)pdfListBox.ReadOnly;
        formListBox.isRequired = (bool)pdfListBox.Required;
        formListBox.alternateName = (string)pdfListBox.ToolTip;
        formListBox.rectangle = ToRectangle(pdfListBox.Rectangle, true, 96);
        if (pdfListBox.ExportValues.Count > 0)
        {
            formListBox.exportValues = new List<string>();

            for (int i = 0; i < pdfListBox.ExportValues.Count; i++)
            {
                formListBox.exportValues.Add(pdfListBox.ExportValues[i] as string);
            }
        }
        formListBox.selectedItemIndices = new int[pdfListBox.SelectedItemIndices.Length];

        for (int i = 0; i < pdfListBox.SelectedItemIndices.Length; i++)
        {
            formListBox.selectedItemIndices[i] = pdfListBox.SelectedItemIndices[i];
        }
        formListBox.displayValues = new List<string>();
        for (int i = 0; i < pdfListBox.OptionList.Count; i++)
        {
            if (pdfListBox.OptionList[i] is string)
            {
                formListBox.displayValues.Add(pdfListBox.OptionList[i] as String);
            }
            else
            {
                ArrayList itemList = pdfListBox.OptionList[i] as ArrayList;
                if ((itemList != null) && (itemList.Count > 1))
                {
                    formListBox.displayValues.Add(itemList[1] as string);

                    if (formListBox.exportValues == null)
                        formListBox.exportValues = new List<string>();

                    formListBox.exportValues.Add(itemList[0] as string);
                }
            }
        }
        return formListBox;
    }

    /// <summary>
    /// Maps a radio group, keeping both the default and the current selection index, and converts
    /// each item in RadioItems order. AtLeastOneSelectedItem becomes isRadioNoToggleToOff. Every
    /// entry of RadioItems must be a PDFFormRadioItem, because ConvertRadioItem reads it without a
    /// null check.
    /// </summary>
    public FormRadioButton ConvertRadioButton(Obretec.Documents.PDF.PDFFormRadioButton pdfRadioGroup)
    {
        FormRadioButton formRadioGroup = new FormRadioButton();
        formRadioGroup.fieldMappingName = (string)pdfRadioGroup.FieldMappingName;
        formRadioGroup.fieldName = (string)pdfRadioGroup.FieldName;
        formRadioGroup.fieldType = (int)pdfRadioGroup.FieldType;
        formRadioGroup.fieldValue = (string)pdfRadioGroup.FieldValue;
        formRadioGroup.isHidden = (bool)IsHidden(pdfRadioGroup);
        formRadioGroup.fullyQualifiedFieldName = (string)pdfRadioGroup.GetFullName();

        formRadioGroup.isRadioInUnison = (bool)pdfRadioGroup.IsInUnison;
        formRadioGroup.isRadioNoToggleToOff = (bool)pdfRadioGroup.AtLeastOneSelectedItem;
        formRadioGroup.defaultSelectedItemIndex = pdfRadioGroup.DefaultSelectedItemIndex;
        formRadioGroup.selectedItemIndex = pdfRadioGroup.SelectedItemIndex;

        formRadioGroup.isReadonly = (bool)pdfRadioGroup.ReadOnly;
        formRadioGroup.isRequired = (bool)pdfRadioGroup.Required;
        formRadioGroup.alternateName = (string)pdfRadioGroup.ToolTip;
        formRadioGroup.radioItems = new List<FormRadioItem>();
        foreach (object radioItem in pdfRadioGroup.RadioItems)
        {
            formRadioGroup.radioItems.Add(ConvertRadioItem(radioItem as PDFFormRadioItem));
        }

        formRadioGroup.rectangle = ToRectangle(pdfRadioGroup.Rectangle, true, 96);
        return formRadioGroup;
    }
    /// <summary>
    /// Maps one radio button of a group: its colours, truncated and scaled border width, pixel box,
    /// the export value of its on state, and its page number.
    /// </summary>
    public FormRadioItem ConvertRadioItem(PDFFormRadioItem radioItem)
    {
        FormRadioItem formRadioItem = new FormRadioItem();
        formRadioItem.fontColor = ColorToString(radioItem.FontColor.IsEmpty ? System.Drawing.Color.Black : radioItem.FontColor);
        formRadioItem.borderColor = ColorToString(radioItem.BorderColor);
        formRadioItem.borderWidth = (int)radioItem.BorderWidth * 4 / 3;
        formRadioItem.rectangle = ToRectangle(radioItem.Rectangle, true, 96);
        formRadioItem.fieldName = (string)radioItem.FieldName;
        formRadioItem.isHidden = IsHidden(radioItem);
        formRadioItem.fieldMappingName = (string)radioItem.FieldMappingName;
        formRadioItem.fullyQualifiedFieldName = (string)radioItem.GetFullName();
        formRadioItem.exportValue = (string)radioItem.OnStateExportValue;
        formRadioItem.pageNumber = (int)radioItem.PageNumber;
        return formRadioItem;
    }

    /// <summary>
    /// Builds the colour text from the R, G, B and A channels in that order, each an integer from 0
    /// to 255. The channels are placed between an opening piece, separators and a closing piece
    /// from the string table. Alpha comes last, so a fully transparent colour still yields all four
    /// numbers, with A as 0.
    /// </summary>
    public static string ColorToString(System.Drawing.Color color)
    {
        return string.Concat(StringTable.amh(26260), color.R, StringTable.amh(25364), color.G, StringTable.amh(25364), color.B, StringTable.amh(25364), color.A, StringTable.amh(26248));
    }
    #endregion

    #region Page text
    /// <summary>
    /// Copies the page number, skew angle and text, and flattens every character's bounding box
    /// into one string, walking lines, then words, then characters. Each box is Left, Top, Width
    /// and Height, rounded and joined by Constants.COMMA, with no scaling to pixels. A null
    /// pageText gives a response holding only default values.
    /// </summary>
    internal PageTextResponse ConvertPageText(Obretec.Core.DOM.PageText pageText)
    {
        PageTextResponse pageTextResponse = new PageTextResponse();
        if (pageText != null)
        {
            pageTextResponse.pageNumber = pageText.PageNumber;
            pageTextResponse.skewAngle = pageText.SkewAngle;
            pageTextResponse.text = pageText.Text;
            StringBuilder charWiseBoundingRectsBuilder = new StringBuilder();
            foreach (Obretec.Core.DOM.LineText line in pageText.Lines)//all the lines in a page
            {
                foreach (Obretec.Core.DOM.WordText word in line.Words) //all the words in line
                {
                    foreach (Obretec.Core.DOM.CharText character in word.Chars)//all the chars in a word
                    {
                        // The separator goes before every box except the first, so none trails.
                        // Two characters give 10,20,5,8 then Constants.TILDE then 15,20,5,8.
                        if (charWiseBoundingRectsBuilder.Length > 0)
                        {
                            charWiseBoundingRectsBuilder.Append(Constants.TILDE);
                        }
                        Obretec.Core.Graphics.SimpleRect charBoundingRect = character.BoundingRect;
                        // Math.Round sends halves to the even neighbour, so a left edge of 12.5 is
                        // written as 12.
                        charWiseBoundingRectsBuilder.Append(Math.Round(charBoundingRect.Left).ToString() + Constants.COMMA
                            + Math.Round(charBoundingRect.Top).ToString() + Constants.COMMA
                            + Math.Round(charBoundingRect.Width).ToString() + Constants.COMMA
                            + Math.Round(charBoundingRect.Height).ToString()
                        );

                    }
                }
            }
            // A page with no characters gets an empty string here rather than null.
            pageTextResponse.charBoundingRects = charWiseBoundingRectsBuilder.ToString();
        }

        return pageTextResponse;
    }
    #endregion

    #region Utility functions
    /// <summary>
    /// Scales a PDF-space rectangle by resolution/72, which is 4/3 at the default 96, and rounds
    /// each value separately. (36, 72, 144, 18) becomes left 48, top 96, width 192, height 24. With
    /// convertPtToPixel false the values are only rounded. Because width is rounded on its own,
    /// left plus width can differ by one from the rounded right edge.
    /// </summary>
    private Rectangle ToRectangle(System.Drawing.RectangleF pageRectangle, bool convertPtToPixel = true, float resolution = 96)
    {
        float defConversionFactor = 1.00f;
        float conversionFactor = defConversionFactor;

        if (convertPtToPixel)
            conversionFactor = resolution / 72.0f;

        Rectangle annotationRect = new Rectangle();

        annotationRect.left = (int)(Math.Round(pageRectangle.Left * conversionFactor));
        annotationRect.top = (int)(Math.Round(pageRectangle.Top * conversionFactor));
        annotationRect.width = (int)(Math.Round(pageRectangle.Width * conversionFactor));
        annotationRect.height = (int)(Math.Round(pageRectangle.Height * conversionFactor));

        return annotationRect;
    }

    /// <summary>
    /// Inverse of ToRectangle: scales by 72/resolution and rounds each value to a whole number
    /// before storing it as a float, so the result never has fractions. 24 pixels gives 18 points,
    /// and 25 gives 19, since 18.75 rounds up. A null rectangle gives an all-zero RectangleF.
    /// </summary>
    public System.Drawing.RectangleF ToRectangleF(Rectangle rectangle, bool convertPixelToPt = true, float resolution = 96)
    {
        if (rectangle == null)
            return default(System.Drawing.RectangleF);

        float defConversionFactor = 1.00f;
        float conversionFactor = defConversionFactor;

        if (convertPixelToPt)
            conversionFactor = 72.0f / resolution;

        System.Drawing.RectangleF pageRectangle = new System.Drawing.RectangleF();

        pageRectangle.X = (float)(int)(Math.Round(rectangle.left * conversionFactor));
        pageRectangle.Y = (float)(int)(Math.Round(rectangle.top * conversionFactor));
        pageRectangle.Width = (float)(int)(Math.Round(rectangle.width * conversionFactor));
        pageRectangle.Height = (float)(int)(Math.Round(rectangle.height * conversionFactor));

        return pageRectangle;
    }

    /// <summary>
    /// Scales one coordinate the same way as ToRectangle and rounds it to whole pixels with halves
    /// going to even. 7.5 points gives 10 pixels, and 30 points gives 40.
    /// </summary>
    private int ToPixels(float value, bool convertPtToPixel = true, float resolution = 96)
    {
        float defConversionFactor = 1.00f;
        float conversionFactor = defConversionFactor;

        if (convertPtToPixel)
            conversionFactor = resolution / 72.0f;

        int pageRectangle = (int)(Math.Round(value * conversionFactor));

        return pageRectangle;
    }

    /// <summary>
    /// Treats a field as hidden when either afHidden or afNoView is set in its flags, and returns
    /// false only when both are clear.
    /// </summary>
    private bool IsHidden(PDFFormField formField)
    {
        PDFAnnotationFlagType field = (PDFAnnotationFlagType)formField.Flag & PDFAnnotationFlagType.afHidden;
        PDFAnnotationFlagType type = PDFAnnotationFlagType.afHidden;
        if ((field != type) && (((PDFAnnotationFlagType)formField.Flag & PDFAnnotationFlagType.afNoView) != PDFAnnotationFlagType.afNoView))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Reads a number as a count of days. The integer part becomes the TimeSpan's days, the
    /// fraction times 24 gives hours, and the fraction left over from that times 60 gives minutes,
    /// each truncated, while seconds are always zero. For example, 1.26 gives 1 day, 6 hours and 14
    /// minutes (0.26 × 24 = 6.24, then 0.24 × 60 = 14.4). double.Parse uses the current culture and
    /// throws on text that is not a number.
    /// </summary>
    public static TimeSpan ParseTimeSpan(string time1)
    {
        double timeValue = double.Parse(time1);
        int ts_H = (int)timeValue;
        double timeValue1 = (timeValue - ts_H) * 24;
        int ts_M = (int)timeValue1;
        int ts_S = (int)(((timeValue1 - ts_M) * 60));
        return new TimeSpan(ts_H, ts_M, ts_S, 0);
    }
    #endregion
}
