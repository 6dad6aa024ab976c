/*
 * Runs ExcelSum.RunSummarizer end to end on real .xlsx files, each test in its own fresh temporary
 * folder. Helpers build small workbooks and the source table. The summarizer copies each listed
 * column's cells from every source into the same cell of the destination, and each test reopens
 * the destination to check the merged text. Each merged piece ends with three line breaks. When
 * the last argument is true, the piece is preceded by the source's name on its own line. The cases
 * cover several sources, no names, data starting below row 1, a second run with fewer columns, and
 * a missing source.
 */
using System;
using System.Data;
using System.IO;
using OfficeOpenXml;
using Xunit;

namespace Melvidor.ExcelSum.Tests
{
    public class ExcelSumTests
    {
        /// <summary>
        /// Writes a one-sheet workbook named Sheet1 with "header" in A1 and each given text in its
        /// cell, then returns the full path. With no cells it gives a destination that holds only
        /// the header row.
        /// </summary>
        private static string Workbook(string folder, string name, params (string cell, string text)[] cells)
        {
            string path = Path.Combine(folder, name);
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets.Add("Sheet1");
                sheet.Cells["A1"].Value = "header";
                foreach (var (cell, text) in cells)
                    sheet.Cells[cell].Value = text;
                package.Save();
            }
            return path;
        }

        /// <summary>
        /// Fills the table shape that createTable_ExcelSource defines with one row per file as
        /// (uid, path, reference name). Uids run 1, 2, … in argument order, and the values must
        /// follow that table's column order.
        /// </summary>
        private static DataTable Sources(ExcelSum sum, params (string file, string name)[] files)
        {
            DataTable sources = sum.createTable_ExcelSource();
            int uid = 1;
            foreach (var (file, name) in files)
                sources.Rows.Add(uid++, file, name);
            return sources;
        }

        [Fact]
        public void MergesTwoSourcesIntoTheDestination()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string first = Workbook(folder, "first.xlsx", ("A2", "a2 from first"), ("C2", "c2 from first"));
            string second = Workbook(folder, "second.xlsx", ("A2", "a2 from second"), ("B3", "b3 from second"));
            string destination = Workbook(folder, "dest.xlsx");

            var sum = new ExcelSum();
            // After the destination come: start row 2, columns A, B and C with the two remaining
            // column slots empty, and true to write each source's name above its text.
            Assert.True(sum.RunSummarizer(Sources(sum, (first, "First"), (second, "Second")), destination, 2, "A", "B", "C", "", "", true));

            using (var package = new ExcelPackage(new FileInfo(destination)))
            {
                var cells = package.Workbook.Worksheets[1].Cells;
                string nl = Environment.NewLine;
                // Traced for A2: "First", a line break, the source text, then three line breaks.
                // The same block follows for the second source, in the order the sources were
                // listed.
                Assert.Equal("First" + nl + "a2 from first" + nl + nl + nl + "Second" + nl + "a2 from second" + nl + nl + nl, cells["A2"].Text);
                // The merged cell is stored as rich-text runs; run 2 is expected bold and run 3
                // not, so any change to how runs are added shifts these indexes.
                Assert.True(cells["A2"].RichText[2].Bold);
                Assert.False(cells["A2"].RichText[3].Bold);
                Assert.Equal("Second" + nl + "b3 from second" + nl + nl + nl, cells["B3"].Text);
                Assert.Equal("First" + nl + "c2 from first" + nl + nl + nl, cells["C2"].Text);
                // The header row above the start row is left as it was.
                Assert.Equal("header", cells["A1"].Text);
            }
            // The run also leaves a test.xml in the workbooks' folder.
            Assert.True(File.Exists(Path.Combine(folder, "test.xml")));
        }

        [Fact]
        public void WithoutReferenceNamesOnlyTheTextIsAppended()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string source = Workbook(folder, "source.xlsx", ("B2", "text"));
            string destination = Workbook(folder, "dest.xlsx", ("B2", "kept"));

            var sum = new ExcelSum();
            sum.RunSummarizer(Sources(sum, (source, "Source")), destination, 2, "B", "", "", "", "", false);

            // Without names, the source text is appended straight after the destination's existing
            // "kept", with no separator before it.
            using (var package = new ExcelPackage(new FileInfo(destination)))
                Assert.Equal("kept" + "text" + Environment.NewLine + Environment.NewLine + Environment.NewLine, package.Workbook.Worksheets[1].Cells["B2"].Text);
        }

        [Fact]
        public void ReadsToTheLastUsedRowWhenTheSourceStartsBelowRowOne()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string source = Path.Combine(folder, "source.xlsx");
            using (var package = new ExcelPackage(new FileInfo(source)))
            {
                package.Workbook.Worksheets.Add("Sheet1").Cells["A3:A7"].Value = "x";
                package.Save();
            }
            string destination = Workbook(folder, "dest.xlsx");

            var sum = new ExcelSum();
            // Only A3:A7 are used, so the sheet has five used rows but its last one is row 7. A7
            // is only reached if reading runs to that last row rather than for five rows from the
            // start row.
            sum.RunSummarizer(Sources(sum, (source, "Source")), destination, 2, "A", "", "", "", "", false);

            using (var package = new ExcelPackage(new FileInfo(destination)))
                Assert.Equal("x" + Environment.NewLine + Environment.NewLine + Environment.NewLine, package.Workbook.Worksheets[1].Cells["A7"].Text);
        }

        [Fact]
        public void AColumnLeftEmptyInTheNextRunIsNotMergedAgain()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string source = Workbook(folder, "source.xlsx", ("A2", "a"), ("C2", "c"));
            string destination = Workbook(folder, "dest.xlsx");

            var sum = new ExcelSum();
            // The first run merges columns A and C; the second names only A.
            sum.RunSummarizer(Sources(sum, (source, "Source")), destination, 2, "A", "C", "", "", "", false);
            sum.RunSummarizer(Sources(sum, (source, "Source")), destination, 2, "A", "", "", "", "", false);

            // C2 holds the text once, so a column dropped from the second run keeps the first
            // run's content and gets nothing appended.
            using (var package = new ExcelPackage(new FileInfo(destination)))
                Assert.Equal("c" + Environment.NewLine + Environment.NewLine + Environment.NewLine, package.Workbook.Worksheets[1].Cells["C2"].Text);
        }

        [Fact]
        public void MissingSourceWorkbookFailsBeforeTheDestinationIsWritten()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string destination = Workbook(folder, "dest.xlsx", ("A2", "untouched"));
            var sum = new ExcelSum();

            // The source is opened before the destination is changed, so the missing file throws
            // and A2 keeps its text.
            Assert.ThrowsAny<Exception>(() => sum.RunSummarizer(Sources(sum, (Path.Combine(folder, "missing.xlsx"), "Missing")), destination, 2, "A", "", "", "", "", true));
            using (var package = new ExcelPackage(new FileInfo(destination)))
                Assert.Equal("untouched", package.Workbook.Worksheets[1].Cells["A2"].Text);
        }
    }
}
