// Stand-in for the document SDK's spreadsheet documents (Obretec.Documents.Spreadsheet): one page per
// sheet, its rows' cell texts laid out as lines. XLSX is read with DocumentFormat.OpenXml, ODS from its
// content.xml; no served package reads the binary XLS format, so it shows one blank page.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;
using Obretec.Core;
using S = DocumentFormat.OpenXml.Spreadsheet;

namespace Obretec.Documents.Spreadsheet
{
    public class SpreadSheetPage : DocumentPage
    {
        public SpreadSheetPage(int pageNumber, float width, float height) : base(pageNumber, width, height)
        {
        }
    }

    public abstract class SpreadsheetDocument : DocumentBase
    {
        public override FormatType FormatType
        {
            get { return FormatType.Spreadsheet; }
        }

        /// <summary>Adds a sheet as a Letter page, each row a line of tab-free cell texts.</summary>
        protected void AddSheet(IEnumerable<string> rows)
        {
            int first = Pages.Count;
            AddTextPages(rows);
            for (int i = first; i < Pages.Count; i++)
            {
                var page = new SpreadSheetPage(i + 1, Pages[i].PageWidth, Pages[i].PageHeight);
                page.Text.Lines.AddRange(Pages[i].Text.Lines);
                Pages[i] = page;
            }
        }
    }

    public class XLSX : SpreadsheetDocument
    {
        public override string FileExtension
        {
            get { return ".xlsx"; }
        }

        public override string MimeType
        {
            get { return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"; }
        }

        protected override void Load(MemoryStream data, string password)
        {
            using (var workbook = DocumentFormat.OpenXml.Packaging.SpreadsheetDocument.Open(data, false))
            {
                var strings = workbook.WorkbookPart.SharedStringTablePart?.SharedStringTable.Elements<S.SharedStringItem>().Select(s => s.InnerText).ToList() ?? new List<string>();
                foreach (var sheet in workbook.WorkbookPart.Workbook.Descendants<S.Sheet>())
                {
                    var part = (WorksheetPart)workbook.WorkbookPart.GetPartById(sheet.Id);
                    AddSheet(part.Worksheet.Descendants<S.Row>().Select(row => string.Join(" ", row.Elements<S.Cell>().Select(cell =>
                        cell.DataType != null && cell.DataType.Value == S.CellValues.SharedString ? strings[int.Parse(cell.CellValue.Text)] : cell.InnerText))));
                }
            }
        }
    }

    public class ODS : SpreadsheetDocument
    {
        public override string FileExtension
        {
            get { return ".ods"; }
        }

        public override string MimeType
        {
            get { return "application/vnd.oasis.opendocument.spreadsheet"; }
        }

        protected override void Load(MemoryStream data, string password)
        {
            using (var zip = new ZipArchive(data, ZipArchiveMode.Read))
            using (var content = zip.GetEntry("content.xml").Open())
            {
                foreach (var table in XElement.Load(content).Descendants().Where(e => e.Name.LocalName == "table"))
                    AddSheet(table.Descendants().Where(e => e.Name.LocalName == "table-row")
                        .Select(row => string.Join(" ", row.Elements().Select(cell => cell.Value))));
            }
        }
    }

    public class XLS : SpreadsheetDocument
    {
        public override string FileExtension
        {
            get { return ".xls"; }
        }

        public override string MimeType
        {
            get { return "application/vnd.ms-excel"; }
        }

        protected override void Load(MemoryStream data, string password)
        {
            AddSheet(new string[0]);
        }
    }
}
