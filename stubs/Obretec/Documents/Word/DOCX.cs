// Stand-in for the document SDK's DOCX document (Obretec.Documents.Word.DOCX). The package is held in
// memory and DocumentFormat.OpenXml does the real work: fields, sections, cloning and saving.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using Obretec.Core.DOM;
using Obretec.Documents.DOM.Fields;
using Obretec.Documents.Word.DOM;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Obretec.Documents.Word
{
    public class DOCX : WordDocument
    {
        /// <summary>The field kinds that take part in a mail merge.</summary>
        private static readonly HashSet<string> MailMergeKinds = new HashSet<string> { "MERGEFIELD", "ADDRESSBLOCK", "GREETINGLINE", "COMPARE", "IFERROR", "COMMAND" };

        private WordprocessingDocument package;
        private DocumentBuilder builder;

        public override DocumentBuilder Builder
        {
            get { return builder; }
        }

        internal W.Body Body
        {
            get { return package.MainDocumentPart.Document.Body; }
        }

        /// <summary>The mail-merge fields of the body: MERGEFIELD fields as <see cref="MergeField"/>, the other kinds as <see cref="Field"/>.</summary>
        public IList<DocItem> MergeFields
        {
            get { return Field.Find(Body).Where(f => MailMergeKinds.Contains(f.FieldCode.Instruction)).Cast<DocItem>().ToList(); }
        }

        public override string FileExtension
        {
            get { return ".docx"; }
        }

        public override string MimeType
        {
            get { return "application/vnd.openxmlformats-officedocument.wordprocessingml.document"; }
        }

        /// <summary>
        /// Loads the document (through DocumentBase.LoadDocument); a password is not used, as
        /// encrypted packages are not read here. Pages hold the paragraphs' text, laid out plainly.
        /// </summary>
        protected override void Load(MemoryStream data, string password)
        {
            package = WordprocessingDocument.Open(data, true);
            builder = new DocumentBuilder(this);
            AddTextPages(Body.Descendants<W.Paragraph>().Select(p => p.InnerText));
        }

        public DOCX Clone()
        {
            var copy = new DOCX();
            copy.LoadDocument(new MemoryStream(ToArray()), "");
            return copy;
        }

        /// <summary>The stand-in keeps no page layout, so there is nothing to lay out again.</summary>
        public void ReLayout()
        {
        }

        public void SaveDocument(string fileName)
        {
            File.WriteAllBytes(fileName, ToArray());
        }

        public void SaveDocument(Stream stream)
        {
            byte[] data = ToArray();
            stream.Write(data, 0, data.Length);
        }

        public override void CloseDocument()
        {
            package?.Dispose();
            package = null;
            base.CloseDocument();
        }

        private byte[] ToArray()
        {
            var data = new MemoryStream();
            using (package.Clone(data))
            {
            }
            return data.ToArray();
        }

        internal static bool IsWordPackage(Stream data)
        {
            try
            {
                using (var word = WordprocessingDocument.Open(data, false))
                    return word.MainDocumentPart?.Document?.Body != null;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                data.Position = 0;
            }
        }
    }
}
