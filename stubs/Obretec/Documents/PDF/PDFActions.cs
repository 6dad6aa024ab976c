// Stand-in for the document SDK's PDF actions and bookmarks (Obretec.Documents.PDF).
using System.Collections;
using System.Collections.Generic;

namespace Obretec.Documents.PDF
{
    public enum PDFActionType
    {
        Goto, RemoteGoto, Launch, URI, Named, JavaScript, SubmitForm, ResetForm,
    }

    public enum PDFTriggerEventType
    {
        MouseUp, Keystroke, Format, Validate, Calculate,
    }

    public abstract class PDFAction
    {
        public abstract PDFActionType Type { get; }
    }

    public class PDFGotoAction : PDFAction
    {
        public override PDFActionType Type
        {
            get { return PDFActionType.Goto; }
        }

        /// <summary>One-based.</summary>
        public int PageNumber { get; set; }
        /// <summary>The PDF destination kind, e.g. "XYZ" or "Fit".</summary>
        public string DestinationType { get; set; } = "Fit";
        public float Zoom { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
    }

    public class PDFRemoteGotoAction : PDFAction
    {
        public override PDFActionType Type
        {
            get { return PDFActionType.RemoteGoto; }
        }

        public string FileName { get; set; }
        public bool NewWindow { get; set; }
        public int PageNumber { get; set; }
    }

    public class PDFLaunchAction : PDFAction
    {
        public override PDFActionType Type
        {
            get { return PDFActionType.Launch; }
        }

        public string FileName { get; set; }
        public bool Print { get; set; }
    }

    public class PDFURIAction : PDFAction
    {
        public override PDFActionType Type
        {
            get { return PDFActionType.URI; }
        }

        public string URI { get; set; }
    }

    public class PDFNamedAction : PDFAction
    {
        public override PDFActionType Type
        {
            get { return PDFActionType.Named; }
        }

        public string ActionName { get; set; }
    }

    public class PDFJavaScriptAction : PDFAction
    {
        public override PDFActionType Type
        {
            get { return PDFActionType.JavaScript; }
        }

        public string JavaScript { get; set; }
        public PDFTriggerEventType TriggerType { get; set; }
    }

    /// <summary>An outline entry; siblings and children are reached through GetNext and GetFirstChild.</summary>
    public class PDFBookmark
    {
        private readonly ArrayList actions = new ArrayList();

        internal PDFBookmark(string title, int pageNumber)
        {
            Title = title;
            PageNumber = pageNumber;
            if (pageNumber > 0)
                actions.Add(new PDFGotoAction { PageNumber = pageNumber });
        }

        internal PDFBookmark Next;
        internal List<PDFBookmark> Children = new List<PDFBookmark>();

        public string Title { get; }

        /// <summary>One-based; 0 when the entry leads nowhere in the document.</summary>
        public int PageNumber { get; }

        public ArrayList GetActions()
        {
            return actions;
        }

        public PDFBookmark GetFirstChild()
        {
            return Children.Count > 0 ? Children[0] : null;
        }

        public PDFBookmark GetNext()
        {
            return Next;
        }
    }
}
