// Stand-in for the document SDK's converter (Obretec.Converter). There is no conversion engine here: a
// DOCX document is written out as DOCX (OOXML); every other conversion throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;
using Obretec.Core;
using Obretec.Core.DOM;
using Obretec.Documents;
using Obretec.Documents.Word;

namespace Obretec.Converter
{
    public interface IDocumentConverter
    {
    }

    /// <summary>How a conversion is run; only the default is used.</summary>
    public enum ConversionMode
    {
    }

    public class DocumentConverter : IDocumentConverter, IDisposable
    {
        public List<Stream> ConvertToStream(string fileName, string outputFormat, ConversionMode mode = default(ConversionMode), EncoderSettings encoderSettings = null, object decoderSettings = null, string password = "")
        {
            using (Stream input = File.OpenRead(fileName))
                return ConvertToStream(input, outputFormat, mode, encoderSettings, decoderSettings, password);
        }

        public List<Stream> ConvertToStream(Stream stream, string outputFormat, ConversionMode mode = default(ConversionMode), EncoderSettings encoderSettings = null, object decoderSettings = null, string password = "")
        {
            IDocument document = DocumentManager.LoadDocument(null, stream, password);
            try
            {
                var output = new MemoryStream();
                Convert(document, output, outputFormat);
                output.Position = 0;
                return new List<Stream> { output };
            }
            finally
            {
                document.CloseDocument();
            }
        }

        /// <summary>Writes the document to a file in the format of its extension.</summary>
        public void Convert(IDocument document, string fileName)
        {
            var output = new MemoryStream();
            Convert(document, output, Path.GetExtension(fileName));
            File.WriteAllBytes(fileName, output.ToArray());
        }

        public void Convert(IDocument document, Stream stream, string outputFormat)
        {
            var docx = document as DOCX;
            string format = (outputFormat ?? "").TrimStart('.').ToUpperInvariant();
            if (docx == null || (format != "OOXML" && format != "DOCX"))
                throw new NotSupportedException("The converter stand-in writes DOCX documents as DOCX only; it cannot convert " + document.GetType().Name + " to " + outputFormat + ".");
            docx.SaveDocument(stream);
        }

        public void Dispose()
        {
        }
    }
}
