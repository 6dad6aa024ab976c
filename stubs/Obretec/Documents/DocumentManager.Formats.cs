// Stand-in for the document SDK's loader (Obretec.Documents.DocumentManager), for the formats other than
// Word: it tells PDF, images, XPS, spreadsheets, HTML and plain text from the file's bytes, and answers
// a file's facts (GetFileInfo) from a load of it.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using FileInfo = Obretec.Core.DOM.FileInfo;
using Obretec.Core.DOM;
using Obretec.Documents.Image;
using Obretec.Documents.PDF;
using Obretec.Documents.Spreadsheet;
using Obretec.Documents.Word;
using Obretec.Documents.XPS;

namespace Obretec.Documents
{
    public static partial class DocumentManager
    {
        /// <summary>
        /// The document class for the file's bytes; null for Word files, which LoadDocument reads
        /// itself, and for other binary files, which it does not read.
        /// </summary>
        private static DocumentBase NewDocument(byte[] head, int read, Stream data)
        {
            string start = Encoding.ASCII.GetString(head, 0, read);
            if (start.StartsWith("%PDF"))
                return new PDF.PDF();
            if ((read >= 4 && head[0] == 0x89 && start.Substring(1, 3) == "PNG") || start.StartsWith("GIF8") || start.StartsWith("BM") || start.StartsWith("II*") || start.StartsWith("MM\0*")
                || (read >= 3 && head[0] == 0xFF && head[1] == 0xD8 && head[2] == 0xFF))
                return new ImageBase();
            if (start.StartsWith("PK"))
            {
                try
                {
                    using (var zip = new ZipArchive(new MemoryStream(((MemoryStream)data).ToArray()), ZipArchiveMode.Read))
                    {
                        if (zip.Entries.Any(e => e.FullName.StartsWith("xl/")))
                            return new XLSX();
                        if (zip.Entries.Any(e => e.FullName.EndsWith(".fpage")))
                            return new XPS.XPS();
                        var mimeType = zip.GetEntry("mimetype");
                        if (mimeType != null)
                            using (var reader = new StreamReader(mimeType.Open()))
                                if (reader.ReadToEnd().Contains("spreadsheet"))
                                    return new ODS();
                    }
                }
                catch (InvalidDataException)
                {
                }
                return null;
            }
            if (read == 8 && head[0] == 0xD0 && head[1] == 0xCF)
                return Encoding.Unicode.GetString(((MemoryStream)data).ToArray()).Contains("Workbook") ? new XLS() : null;
            byte[] bytes = ((MemoryStream)data).ToArray();
            if (bytes.Take(512).Contains((byte)0))
                return null;
            string text = new StreamReader(new MemoryStream(bytes)).ReadToEnd();
            if (text.TrimStart().StartsWith("<!DOCTYPE html", StringComparison.OrdinalIgnoreCase) || text.TrimStart().StartsWith("<html", StringComparison.OrdinalIgnoreCase))
                return new HTML();
            return new TXT();
        }

        private static IDocument LoadOtherFormat(byte[] head, int read, MemoryStream data, string password)
        {
            DocumentBase document = NewDocument(head, read, data);
            if (document == null)
                return null;
            document.LoadDocument(data, password);
            return document;
        }

        /// <summary>The file's facts; for an encrypted PDF they say whether the password opens it.</summary>
        public static FileInfo GetFileInfo(Stream stream, string password, object loadOptions = null)
        {
            var data = new MemoryStream();
            stream.Position = 0;
            stream.CopyTo(data);
            stream.Position = 0;
            data.Position = 0;
            if (data.Length > 4 && Encoding.ASCII.GetString(data.ToArray(), 0, 4) == "%PDF")
                return PDFFileInfo.Read(data.ToArray(), password);
            var document = (DocumentBase)LoadDocument(null, data, password);
            string extension = document.FileExtension;
            var info = new FileInfo { FileSize = data.Length, MIMEType = document.MimeType, PageCount = document.Count, Extension = extension.TrimStart('.') };
            document.Dispose();
            return info;
        }

        public static FileInfo GetFileInfo(string fileName, string password, object loadOptions = null)
        {
            using (var file = File.OpenRead(fileName))
            {
                var info = GetFileInfo(file, password, loadOptions);
                info.FileName = fileName;
                return info;
            }
        }
    }
}
