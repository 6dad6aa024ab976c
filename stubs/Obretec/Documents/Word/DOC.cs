// Stand-in for the document SDK's binary Word document (Obretec.Documents.Word.DOC). No served package
// reads the binary Word format, so the stand-in keeps the file's bytes and shows one blank page.
using System.IO;
using Obretec.Core;

namespace Obretec.Documents.Word
{
    public class DOC : DocumentBase
    {
        private byte[] data;

        public override FormatType FormatType
        {
            get { return FormatType.Word; }
        }

        public override string FileExtension
        {
            get { return ".doc"; }
        }

        public override string MimeType
        {
            get { return "application/msword"; }
        }

        protected override void Load(MemoryStream data, string password)
        {
            this.data = data.ToArray();
            AddTextPages(new string[0]);
        }

        public override void CloseDocument()
        {
            data = null;
            base.CloseDocument();
        }
    }
}
