/*
 * Builds the documents that the viewer tests upload: small PDFs written object by object as text,
 * a DOCX made with the Open XML SDK, and an encrypted PDF read from disk. Pdf numbers the given
 * objects 1, 2, 3… in order and records each one's byte offset. It then appends the
 * cross-reference table and trailer a reader uses to find them. Stream wraps page content in a
 * stream object with its length.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Obretec.Controls.ASP.Tests
{
    /// <summary>Documents the tests upload, made here.</summary>
    internal static class TestFiles
    {
        /// <summary>
        /// A two-page PDF: "Hello viewer" and "Name:" on page 1, "Second page text" on page 2; the
        /// bookmarks Chapter 1 and Chapter 2; a text field "name" (Ann), a check box "agree" (off)
        /// and a link on page 1.
        /// </summary>
        public static byte[] SamplePdf()
        {
            // Each string becomes the object numbered by its position, so "3 0 R" is the third
            // string. The objects are: 1 catalog, 2 info, 3 page tree, 4 and 5 pages, 6 and 7
            // their contents, 8 to 10 the outline, 11 and 12 the fields, 13 the font, 14 the link,
            // and 15 an empty appearance the check box uses for both states.
            return Pdf(
                "<< /Type /Catalog /Pages 3 0 R /Outlines 8 0 R /AcroForm << /Fields [11 0 R 12 0 R] >> >>",
                "<< /Title (Viewer sample) /Author (Tester) >>",
                "<< /Type /Pages /Kids [4 0 R 5 0 R] /Count 2 >>",
                "<< /Type /Page /Parent 3 0 R /MediaBox [0 0 612 792] /Contents 6 0 R /Resources << /Font << /F1 13 0 R >> >> /Annots [11 0 R 12 0 R 14 0 R] >>",
                "<< /Type /Page /Parent 3 0 R /MediaBox [0 0 612 792] /Contents 7 0 R /Resources << /Font << /F1 13 0 R >> >> >>",
                Stream("BT /F1 24 Tf 72 700 Td (Hello viewer) Tj ET BT /F1 12 Tf 72 650 Td (Name:) Tj ET"),
                Stream("BT /F1 24 Tf 72 700 Td (Second page text) Tj ET"),
                "<< /Type /Outlines /First 9 0 R /Last 10 0 R /Count 2 >>",
                "<< /Title (Chapter 1) /Parent 8 0 R /Next 10 0 R /Dest [4 0 R /Fit] >>",
                "<< /Title (Chapter 2) /Parent 8 0 R /Prev 9 0 R /Dest [5 0 R /Fit] >>",
                "<< /Type /Annot /Subtype /Widget /FT /Tx /T (name) /V (Ann) /Rect [120 640 300 660] /P 4 0 R /F 4 >>",
                "<< /Type /Annot /Subtype /Widget /FT /Btn /T (agree) /V /Off /AS /Off /Rect [320 640 335 655] /P 4 0 R /F 4 /AP << /N << /Yes 15 0 R /Off 15 0 R >> >> >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Type /Annot /Subtype /Link /Rect [72 600 200 620] /A << /S /URI /URI (http://127.0.0.1/) >> /F 4 >>",
                "<< /Type /XObject /Subtype /Form /BBox [0 0 15 15] /Length 0 >>\nstream\n\nendstream");
        }

        /// <summary>A one-page PDF with a combo box "color" (options Red, Green; Green chosen).</summary>
        public static byte[] ComboBoxPdf()
        {
            // Object 1 is the catalog, 2 the page tree, 3 the page, and 4 the combo-box widget,
            // which serves as both field and annotation.
            return Pdf(
                "<< /Type /Catalog /Pages 2 0 R /AcroForm << /Fields [4 0 R] >> >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Annots [4 0 R] >>",
                "<< /Type /Annot /Subtype /Widget /FT /Ch /Ff 131072 /T (color) /Opt [(Red) (Green)] /V (Green) /I [1] /Rect [120 640 300 660] /P 3 0 R /F 4 >>");
        }

        /// <summary>A blank one-page PDF, encrypted with the user password "secret" (made with Ghostscript).</summary>
        public static byte[] EncryptedPdf()
        {
            // encrypted.pdf has to be present beside the test assembly.
            return File.ReadAllBytes(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "encrypted.pdf"));
        }

        /// <summary>A one-page DOCX whose only paragraph is the given text.</summary>
        public static byte[] Docx(string text)
        {
            var stream = new MemoryStream();
            // The package is written into the stream when the document is disposed, so ToArray
            // runs only after the using block ends.
            using (var document = WordprocessingDocument.Create(stream, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                document.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(new W.Run(new W.Text(text)))));
            return stream.ToArray();
        }

        private static string Stream(string content)
        {
            // Length counts characters, which equals bytes only because Pdf encodes the whole file
            // as ASCII, so content must stay ASCII.
            return "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream";
        }

        private static byte[] Pdf(params string[] objects)
        {
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                // Recorded before the object is appended, so it points at the start of "N 0 obj".
                // Characters equal bytes here for the same ASCII reason.
                offsets.Add(pdf.Length);
                // Object numbers start at 1 because entry 0 of the cross-reference table is the
                // free-list head.
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            // The table covers objects 0 to N, so its count is N + 1, and its first entry is that
            // free entry.
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            // Each in-use entry is a 10-digit zero-padded offset, generation 00000, and "n".
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            // startxref gives the offset of the "xref" line. The trailer names object 1 as Root
            // and object 2 as Info.
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R /Info 2 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
