// Stand-in for the document SDK's content model (Obretec.Core.DOM): items of a document, and the
// paragraph, run and break that a caller builds to add to a section.
using System.Collections.Generic;

namespace Obretec.Core.DOM
{
    public abstract class DocItem : IDocItem
    {
    }

    public enum BreakType
    {
        /// <summary>Ends the paragraph.</summary>
        ParagraphBreak,
        /// <summary>Starts a new page.</summary>
        PageBreak,
    }

    public class Break : DocItem
    {
        public Break(BreakType type)
        {
            Type = type;
        }

        public BreakType Type { get; }
    }

    public class Run : DocItem
    {
        public IList<DocItem> Items { get; } = new List<DocItem>();

        public void Add(DocItem item)
        {
            Items.Add(item);
        }
    }

    public class Paragraph : DocItem
    {
        public IList<Run> Runs { get; } = new List<Run>();

        public void AddTextRun(Run run)
        {
            Runs.Add(run);
        }
    }
}
