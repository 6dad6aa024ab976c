// Stand-in for the document SDK's loader (Obretec.Documents.DocumentManager): it tells the format from
// the file's first bytes and loads it into the matching document class.
using System.IO;
using Obretec.Core.DOM;
using Obretec.Documents.Word;

namespace Obretec.Documents
{
    public static partial class DocumentManager
    {
        /// <summary>Loads from the stream when one is given, else from the file.</summary>
        public static IDocument LoadDocument(string fileName, Stream stream, string password, object loadOptions = null)
        {
            var data = new MemoryStream();
            if (stream != null)
                stream.CopyTo(data);
            else
                using (var file = File.OpenRead(fileName))
                    file.CopyTo(data);
            data.Position = 0;
            byte[] head = new byte[8];
            int read = data.Read(head, 0, head.Length);
            data.Position = 0;
            IDocument other = LoadOtherFormat(head, read, data, password);
            if (other != null)
                return other;

            if (read >= 4 && head[0] == 'P' && head[1] == 'K' && head[2] == 3 && head[3] == 4 && DOCX.IsWordPackage(data))
            {
                var docx = new DOCX();
                docx.LoadDocument(data, password);
                return docx;
            }
            // An OLE compound file: the binary Word format.
            if (read == 8 && head[0] == 0xD0 && head[1] == 0xCF && head[2] == 0x11 && head[3] == 0xE0 && head[4] == 0xA1 && head[5] == 0xB1 && head[6] == 0x1A && head[7] == 0xE1)
            {
                var doc = new DOC();
                doc.LoadDocument(data, password);
                return doc;
            }
            throw new FormatNotSupportedException(Consts.RESOURCES.GetString("EI_UNSUPPORTED_INPUT_FORMAT"));
        }
    }
}
