/*
 * Works frmMain2 through FormDriver as a user would: sources and a destination are chosen by
 * answering the file dialog, column and row combos are set, and Run is clicked. Results are read
 * back from the workbooks, the previews' grids, the message box captions and the opener log. Each
 * test builds its own workbooks, whose A1 holds a header with the file name. In each merged cell,
 * every source adds its name, its cell text and two empty lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using unvell.ReoGrid;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class FrmMain2Tests
    {
        /// <summary>
        /// Merged cells join their parts with the platform's line break.
        /// </summary>
        private static readonly string NL = Environment.NewLine;

        /// <summary>
        /// Each preview is expected to hold exactly one DataGridView, and Single throws otherwise.
        /// </summary>
        private static DataGridView Grid(ReoGridControl preview) => preview.Controls.OfType<DataGridView>().Single();

        [Fact]
        public void AddingSourcesListsThemAndPreviewsTheLastOneUnderItsFileName()
        {
            using (var driver = new FormDriver())
            {
                // Only south has a B2 value, so reading it at row 1, column 1 proves the last
                // chosen file is previewed.
                string north = driver.Workbook("north.xlsx"), south = driver.Workbook("south.xlsx", ("B2", "south b2"));
                driver.WillChoose(north, south);
                driver.Click("butSelectSourceFiles");

                Assert.Equal(new object[] { north, south }, driver.Get<ListBox>("lstbExcelSourceFiles").Items.Cast<object>());
                var preview = driver.Get<ReoGridControl>("excelSource");
                Assert.True(preview.Visible);
                Assert.Equal("south b2", Grid(preview).Rows[1].Cells[1].Value);
                // The display name is the file name without its extension.
                Assert.Equal("south", driver.Get<TextBox>("txtbExcelName").Text);
            }
        }

        [Fact]
        public void ARemovedSourceIsLeftOutOfTheRun()
        {
            using (var driver = new FormDriver())
            {
                string dest = driver.Workbook("dest.xlsx");
                driver.WillChoose(driver.Workbook("kept.xlsx", ("A2", "kept")), driver.Workbook("removed.xlsx", ("A2", "removed")));
                driver.Click("butSelectSourceFiles");
                // Remove acts on the selected source, which after adding is the last chosen,
                // removed.xlsx.
                driver.Click("butlblRemoveSourceFile");
                driver.WillChoose(dest);
                driver.Click("butSelectDestinationFile");
                driver.Get<ComboBox>("cboColumn1").SelectedItem = "A";
                driver.Get<ComboBox>("cboDataRow").SelectedItem = "2";
                driver.Click("butRun");

                Assert.Single(driver.Get<ListBox>("lstbExcelSourceFiles").Items);
                // The destination row 2 gets "kept", the name, then "kept", the value, then two
                // empty lines; nothing comes from removed.xlsx.
                Assert.Equal("kept" + NL + "kept" + NL + NL + NL, FormDriver.Cell(dest, "A2"));
            }
        }

        [Fact]
        public void ARenamedSourceIsNamedSoInTheDestination()
        {
            using (var driver = new FormDriver())
            {
                string dest = driver.Workbook("dest.xlsx");
                driver.WillChoose(driver.Workbook("north.xlsx", ("C2", "text")));
                driver.Click("butSelectSourceFiles");
                // The new name replaces "north" in the merged text.
                driver.Rename("North Office");
                driver.WillChoose(dest);
                driver.Click("butSelectDestinationFile");
                // Column 3's combo chooses C, so the merge lands in C2.
                driver.Get<ComboBox>("cboColumn3").SelectedItem = "C";
                driver.Get<ComboBox>("cboDataRow").SelectedItem = "2";
                driver.Click("butRun");

                Assert.Equal("North Office" + NL + "text" + NL + NL + NL, FormDriver.Cell(dest, "C2"));
            }
        }

        [Fact]
        public void ChoosingTheDestinationPreviewsItAndOffersTheRun()
        {
            using (var driver = new FormDriver())
            {
                driver.WillChoose(driver.Workbook("source.xlsx"));
                driver.Click("butSelectSourceFiles");
                driver.WillChoose(driver.Workbook("dest.xlsx"));
                driver.Click("butSelectDestinationFile");

                var preview = driver.Get<ReoGridControl>("excelDest");
                Assert.True(preview.Visible);
                // Row 0, column 0 of the grid is A1, with the header Workbook wrote.
                Assert.Equal("header dest.xlsx", Grid(preview).Rows[0].Cells[0].Value);
                Assert.True(driver.Get<PictureBox>("butRun").Visible);
            }
        }

        [Fact]
        public void ADestinationHeldOpenIsReportedAndNotShown()
        {
            using (var driver = new FormDriver())
            {
                string dest = driver.Workbook("dest.xlsx");
                // The file is locked with no sharing while it is chosen, and the lock ends before
                // the assertions.
                using (new FileStream(dest, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    driver.WillChoose(dest);
                    driver.Click("butSelectDestinationFile");
                }

                Assert.Single(driver.Messages);
                Assert.False(driver.Get<ReoGridControl>("excelDest").Visible);
            }
        }

        [Fact]
        public void RunMergesTheChosenColumnsReloadsTheDestinationAndOpensIt()
        {
            using (var driver = new FormDriver())
            {
                string dest = driver.Workbook("dest.xlsx", ("A2", "existing"));
                driver.WillChoose(driver.Workbook("first.xlsx", ("A2", "a2"), ("B2", "b2"), ("A3", "a3")),
                                  driver.Workbook("second.xlsx", ("A3", "second a3")));
                driver.Click("butSelectSourceFiles");
                driver.WillChoose(dest);
                driver.Click("butSelectDestinationFile");
                driver.Get<ComboBox>("cboColumn1").SelectedItem = "A";
                driver.Get<ComboBox>("cboDataRow").SelectedItem = "3";
                driver.Click("butRun");

                // Only row 3 was chosen, so A2 keeps its own text.
                Assert.Equal("existing", FormDriver.Cell(dest, "A2"));
                // Sources come in the order chosen. Each adds name, value and two empty lines, so
                // first gives "first", "a3" and second gives "second", "second a3".
                Assert.Equal("first" + NL + "a3" + NL + NL + NL + "second" + NL + "second a3" + NL + NL + NL, FormDriver.Cell(dest, "A3"));
                // Only column A was chosen, so B2 of first.xlsx is not copied.
                Assert.Equal("", FormDriver.Cell(dest, "B2"));
                // Grid row 2 is sheet row 3, so the preview was reloaded after the run.
                Assert.Equal(FormDriver.Cell(dest, "A3"), Grid(driver.Get<ReoGridControl>("excelDest")).Rows[2].Cells[0].Value);

                driver.Get<CheckBox>("chkbIncludeRefName").Checked = false;
                driver.Click("butRun");
                // With names off only values remain. EndsWith checks the tail alone, so the line
                // before "a3" may differ.
                Assert.EndsWith(NL + "a3" + NL + NL + NL + "second a3" + NL + NL + NL, FormDriver.Cell(dest, "A3"));

                Assert.True(driver.Get<Button>("butOpen").Visible);
                driver.Click("butOpen");
                // Three opens: one after each run, then the button.
                Assert.Equal(new[] { dest, dest, dest }, FormDriver.OpenedFiles(3));
                Assert.Empty(driver.Messages);
            }
        }

        [Fact]
        public void RunIsRefusedWithoutSourcesDestinationOrColumns()
        {
            using (var driver = new FormDriver())
            {
                string dest = driver.Workbook("dest.xlsx");
                // Each refused Run shows one message box. The captions come in order: no sources,
                // then no destination, then no columns.
                driver.Click("butRun");
                driver.WillChoose(driver.Workbook("source.xlsx", ("A2", "text")));
                driver.Click("butSelectSourceFiles");
                driver.Click("butRun");
                driver.WillChoose(dest);
                driver.Click("butSelectDestinationFile");
                driver.Click("butRun");

                Assert.Equal(new[] { "No Source Excel Files", "No Destination Excel File", "Excel Column(s) Not Selected" }, driver.Messages);
                Assert.Equal("", FormDriver.Cell(dest, "A2"));
                // The opener log was deleted when the driver started, so its absence shows nothing
                // was opened.
                Assert.False(File.Exists(FormDriver.Opened));
            }
        }
    }
}
