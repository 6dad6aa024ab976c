// Stand-in for the document SDK's fields (Obretec.Documents.DOM.Fields): a field of a DOCX body, simple
// (w:fldSimple) or complex (w:fldChar runs), read and filled through DocumentFormat.OpenXml.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using Obretec.Core.DOM;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Obretec.Documents.DOM.Fields
{
    /// <summary>The field's code, e.g. <c>MERGEFIELD "Name" \* MERGEFORMAT</c>.</summary>
    public class FieldCode
    {
        internal FieldCode(string code)
        {
            var sb = new StringBuilder();
            bool quoted = false;
            foreach (char c in (code ?? "") + " ")
            {
                if (c == '"')
                    quoted = !quoted;
                else if (!quoted && char.IsWhiteSpace(c))
                {
                    if (sb.Length > 0)
                        Arguments.Add(sb.ToString());
                    sb.Clear();
                }
                else
                    sb.Append(c);
            }
            Instruction = Arguments.Count > 0 ? Arguments[0].ToUpperInvariant() : "";
        }

        /// <summary>The field's kind, upper case: MERGEFIELD, ADDRESSBLOCK...</summary>
        public string Instruction { get; }

        /// <summary>The kind followed by its arguments and switches, quotes removed.</summary>
        internal List<string> Arguments { get; } = new List<string>();
    }

    public class Field : DocItem
    {
        // The sibling elements the field spans in the body, in order.
        private List<OpenXmlElement> parts;

        internal Field(FieldCode fieldCode, List<OpenXmlElement> parts)
        {
            FieldCode = fieldCode;
            this.parts = parts;
        }

        public FieldCode FieldCode { get; }

        /// <summary>
        /// Replaces the field by its result as plain text, in the formatting of the field's first
        /// run; a line feed becomes a line break. Updating again replaces that text.
        /// </summary>
        public void Update(string result)
        {
            W.RunProperties properties = parts.SelectMany(p => p is W.Run ? new[] { (W.Run)p } : p.Descendants<W.Run>())
                .Select(r => r.RunProperties).FirstOrDefault(p => p != null);
            var run = new W.Run();
            if (properties != null)
                run.RunProperties = (W.RunProperties)properties.CloneNode(true);
            string[] lines = (result ?? "").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0)
                    run.AppendChild(new W.Break());
                if (lines[i].Length > 0)
                    run.AppendChild(new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
            }
            parts[0].InsertBeforeSelf(run);
            foreach (OpenXmlElement part in parts)
                part.Remove();
            parts = new List<OpenXmlElement> { run };
        }

        /// <summary>The fields under root, inner fields before the fields that hold them.</summary>
        internal static List<Field> Find(OpenXmlElement root)
        {
            var fields = new List<Field>();
            foreach (W.SimpleField simple in root.Descendants<W.SimpleField>())
                fields.Add(Create(simple.Instruction?.Value, new List<OpenXmlElement> { simple }));

            var open = new Stack<KeyValuePair<W.Run, StringBuilder>>();
            foreach (W.Run run in root.Descendants<W.Run>())
            {
                W.FieldChar fieldChar = run.GetFirstChild<W.FieldChar>();
                EnumValue<W.FieldCharValues> type = fieldChar?.FieldCharType;
                if (type != null && type.Value == W.FieldCharValues.Begin)
                {
                    open.Push(new KeyValuePair<W.Run, StringBuilder>(run, new StringBuilder()));
                    continue;
                }
                if (open.Count == 0)
                    continue;
                foreach (W.FieldCode code in run.Elements<W.FieldCode>())
                    open.Peek().Value.Append(code.Text);
                if (type != null && type.Value == W.FieldCharValues.End)
                {
                    var begin = open.Pop();
                    // A field whose runs sit in different paragraphs is left alone.
                    if (begin.Key.Parent != run.Parent)
                        continue;
                    var parts = new List<OpenXmlElement>();
                    for (OpenXmlElement e = begin.Key; e != null; e = e.NextSibling())
                    {
                        parts.Add(e);
                        if (e == run)
                            break;
                    }
                    fields.Add(Create(begin.Value.ToString(), parts));
                }
            }
            return fields;
        }

        private static Field Create(string code, List<OpenXmlElement> parts)
        {
            var fieldCode = new FieldCode(code);
            return fieldCode.Instruction == "MERGEFIELD" ? new MergeField(fieldCode, parts) : new Field(fieldCode, parts);
        }
    }

    public class MergeField : Field
    {
        internal MergeField(FieldCode fieldCode, List<OpenXmlElement> parts) : base(fieldCode, parts)
        {
        }

        /// <summary>The name of the data field, e.g. Name in <c>MERGEFIELD Name</c>.</summary>
        public string Identifier
        {
            get { return FieldCode.Arguments.Count > 1 ? FieldCode.Arguments[1] : ""; }
        }
    }
}
