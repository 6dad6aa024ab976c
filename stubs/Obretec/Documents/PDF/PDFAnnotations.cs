// Stand-in for the document SDK's PDF annotation model (Obretec.Documents.PDF): annotations are kept on
// the document's pages, in points from the page's top-left corner, and written when it is saved.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Obretec.Documents.PDF
{
    public enum PDFAnnotType
    {
        Unknown = 0, Text = 1, Link = 2, FreeText = 3, Line = 4, Square = 5, Circle = 6, Polygon = 7, Polyline = 8, Popup = 16,
    }

    [Flags]
    public enum PDFAnnotationFlagType
    {
        afNone = 0, afInvisible = 1, afHidden = 2, afPrint = 4, afNoZoom = 8, afNoRotate = 16, afNoView = 32, afReadOnly = 64, afLocked = 128,
    }

    /// <summary>The annotation flags by their short names; they are values of <see cref="PDFAnnotationFlagType"/>.</summary>
    public static class PDFAnnotFlags
    {
        public const PDFAnnotationFlagType Hidden = PDFAnnotationFlagType.afHidden;
        public const PDFAnnotationFlagType Print = PDFAnnotationFlagType.afPrint;
        public const PDFAnnotationFlagType NoZoom = PDFAnnotationFlagType.afNoZoom;
        public const PDFAnnotationFlagType NoRotate = PDFAnnotationFlagType.afNoRotate;
        public const PDFAnnotationFlagType NoView = PDFAnnotationFlagType.afNoView;
    }

    /// <summary>The review state of a reply (none, or one of the PDF review and marked states).</summary>
    public enum PDFAnnotationState
    {
        asNone = 0, asAccepted = 1, asRejected = 2, asCancelled = 3, asCompleted = 4, asMarked = 5, asUnmarked = 6,
    }

    public enum PDFTextAnnotIcon
    {
        Note, Comment, Key, Help, NewParagraph, Paragraph, Insert,
    }

    public abstract class PDFAnnot
    {
        public abstract PDFAnnotType Type { get; }

        public RectangleF Rectangle { get; set; }

        public PDFAnnotationFlagType Flag { get; set; } = PDFAnnotationFlagType.afPrint;

        /// <summary>The caller's own key for the annotation (the annotation's name).</summary>
        public string Tag { get; set; }

        public string Content { get; set; }

        public string ModifiedDate { get; set; }

        /// <summary>One-based page the annotation is on.</summary>
        public int PageNumber { get; internal set; }

        public bool IsDeleted { get; private set; }

        /// <summary>Removes the annotation from its page.</summary>
        public void Delete()
        {
            IsDeleted = true;
        }
    }

    /// <summary>An annotation with a title, subject, pop-up and review states.</summary>
    public abstract class PDFMarkupAnnot : PDFAnnot
    {
        public string Title { get; set; }

        public string Subject { get; set; }

        public PDFPopupAnnot Popup { get; set; }

        /// <summary>Review state by the name of who set it.</summary>
        public Dictionary<string, PDFAnnotationState> AnnotationStates { get; } = new Dictionary<string, PDFAnnotationState>();
    }

    /// <summary>The older name of <see cref="PDFMarkupAnnot"/>, which the pop-up's owner is typed as.</summary>
    public abstract class PDFProAnnot : PDFMarkupAnnot
    {
    }

    public class PDFTextAnnot : PDFProAnnot
    {
        public PDFTextAnnot()
        {
        }

        public PDFTextAnnot(float x, float y, string name, string content, string title)
        {
            X = x;
            Y = y;
            Name = name;
            Content = content;
            Title = title;
            Rectangle = new RectangleF(x, y, 0, 0);
        }

        public override PDFAnnotType Type
        {
            get { return PDFAnnotType.Text; }
        }

        public float X { get; set; }

        public float Y { get; set; }

        public string Name { get; set; }

        public Color Color { get; set; } = Color.Yellow;

        public bool IsOpen { get; set; }

        public PDFTextAnnotIcon AnnotIcon { get; set; } = PDFTextAnnotIcon.Note;

        public PDFAnnotationState State { get; set; }

        /// <summary>The annotation this one answers, for a reply.</summary>
        public PDFMarkupAnnot InReplyTo { get; set; }
    }

    public class PDFLineAnnot : PDFProAnnot
    {
        public override PDFAnnotType Type
        {
            get { return PDFAnnotType.Line; }
        }

        public float X1 { get; set; }
        public float Y1 { get; set; }
        public float X2 { get; set; }
        public float Y2 { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public float LineWidth { get; set; } = 1;
        public int LineStyle { get; set; }
    }

    public abstract class PDFShapeAnnot : PDFProAnnot
    {
        public Color BorderColor { get; set; } = Color.Black;
        public Color FillColor { get; set; } = Color.Empty;
        public float BorderWidth { get; set; } = 1;
        public int BorderStyle { get; set; }
    }

    public class PDFSquareAnnot : PDFShapeAnnot
    {
        public override PDFAnnotType Type
        {
            get { return PDFAnnotType.Square; }
        }
    }

    public class PDFCircleAnnot : PDFShapeAnnot
    {
        public override PDFAnnotType Type
        {
            get { return PDFAnnotType.Circle; }
        }
    }

    public class PDFPolygonAnnot : PDFShapeAnnot
    {
        public override PDFAnnotType Type
        {
            get { return PDFAnnotType.Polygon; }
        }

        public PointF[] Vertices { get; set; } = new PointF[0];

        public int BorderEffect { get; set; }
    }

    public class PDFPolylineAnnot : PDFProAnnot
    {
        public override PDFAnnotType Type
        {
            get { return PDFAnnotType.Polyline; }
        }

        public PointF[] Vertices { get; set; } = new PointF[0];
        public Color LineColor { get; set; } = Color.Black;
        public Color InteriorColor { get; set; } = Color.Empty;
        public float LineWidth { get; set; } = 1;
        public int LineStyle { get; set; }
        public int StartingStyle { get; set; }
        public int EndingStyle { get; set; }
    }

    public class PDFPopupAnnot : PDFAnnot
    {
        public override PDFAnnotType Type
        {
            get { return PDFAnnotType.Popup; }
        }

        public string Title { get; set; }
        public string Subject { get; set; }
        public bool IsOpen { get; set; }
        public Color PopupColor { get; set; } = Color.Yellow;
    }

    public class PDFLinkAnnot : PDFAnnot
    {
        private readonly ArrayList actions = new ArrayList();

        public override PDFAnnotType Type
        {
            get { return PDFAnnotType.Link; }
        }

        /// <summary>The link's actions (PDFAction objects).</summary>
        public ArrayList GetActions()
        {
            return actions;
        }
    }
}
