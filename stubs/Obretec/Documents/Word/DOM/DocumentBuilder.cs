// Stand-in for the document SDK's Word builder (Obretec.Documents.Word.DOM): a DOCX body seen as its
// sections. A section is the body's content up to a section mark: the w:sectPr of a paragraph, or the
// body's last w:sectPr.
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using Obretec.Core.DOM;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Obretec.Documents.Word.DOM
{
    public class DocumentBuilder
    {
        internal DocumentBuilder(DOCX document)
        {
            Sections = new SectionCollection(document);
        }

        public SectionCollection Sections { get; }
    }

    public class SectionCollection
    {
        private readonly DOCX document;

        internal SectionCollection(DOCX document)
        {
            this.document = document;
        }

        public int Count
        {
            get { return Split().Count; }
        }

        public Section this[int index]
        {
            get { return new Section(this, index); }
        }

        public void Clear()
        {
            document.Body.RemoveAllChildren();
        }

        /// <summary>
        /// Appends copies of the other document's sections. Its content keeps its references (styles,
        /// headers, images) when it comes from a copy of the same document. This document's last
        /// section is closed first, by a continuous section mark, so the new sections follow on the
        /// same page unless a break says otherwise.
        /// </summary>
        public void AddRange(SectionCollection sections)
        {
            W.Body body = document.Body;
            var last = body.LastChild as W.SectionProperties;
            if (last != null)
            {
                last.Remove();
                if (last.GetFirstChild<W.SectionType>() == null)
                    last.AddChild(new W.SectionType { Val = W.SectionMarkValues.Continuous });
                var paragraph = body.LastChild as W.Paragraph;
                if (paragraph == null || paragraph.ParagraphProperties?.SectionProperties != null)
                    paragraph = body.AppendChild(new W.Paragraph());
                if (paragraph.ParagraphProperties == null)
                    paragraph.ParagraphProperties = new W.ParagraphProperties();
                paragraph.ParagraphProperties.SectionProperties = last;
            }
            foreach (OpenXmlElement element in sections.document.Body.ChildElements)
                body.AppendChild(element.CloneNode(true));
        }

        internal List<List<OpenXmlElement>> Split()
        {
            var sections = new List<List<OpenXmlElement>>();
            var current = new List<OpenXmlElement>();
            foreach (OpenXmlElement element in document.Body.ChildElements)
            {
                current.Add(element);
                if (element is W.SectionProperties || (element as W.Paragraph)?.ParagraphProperties?.SectionProperties != null)
                {
                    sections.Add(current);
                    current = new List<OpenXmlElement>();
                }
            }
            if (current.Count > 0)
                sections.Add(current);
            return sections;
        }
    }

    public class Section
    {
        private readonly SectionCollection sections;
        private readonly int index;

        internal Section(SectionCollection sections, int index)
        {
            this.sections = sections;
            this.index = index;
        }

        /// <summary>Adds the paragraph at the end of the section, before its section mark.</summary>
        public void Add(Paragraph paragraph)
        {
            var element = new W.Paragraph();
            foreach (Run run in paragraph.Runs)
            {
                var wordRun = new W.Run();
                // A paragraph break is the new paragraph's own end; a page break is a break in the run.
                foreach (Break b in run.Items.OfType<Break>().Where(b => b.Type == BreakType.PageBreak))
                    wordRun.AppendChild(new W.Break { Type = W.BreakValues.Page });
                element.AppendChild(wordRun);
            }

            OpenXmlElement end = sections.Split()[index].Last();
            var mark = end as W.Paragraph;
            if (end is W.SectionProperties)
                end.InsertBeforeSelf(element);
            else if (mark?.ParagraphProperties?.SectionProperties != null)
            {
                // The section mark moves to the new paragraph, which now ends the section.
                W.SectionProperties properties = mark.ParagraphProperties.SectionProperties;
                properties.Remove();
                element.PrependChild(new W.ParagraphProperties()).SectionProperties = properties;
                mark.InsertAfterSelf(element);
            }
            else
                end.InsertAfterSelf(element);
        }
    }
}
