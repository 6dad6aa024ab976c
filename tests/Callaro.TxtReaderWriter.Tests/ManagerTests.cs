/*
 * Checks that Manager reads a text file into an ArrayList of lines, counts them and writes them to
 * another file, and that a missing file gives null.
 */
using System.Collections;
using System.IO;
using Xunit;

namespace Callaro.TxtReaderWriter.Tests
{
    public class ManagerTests
    {
        [Fact]
        public void ReadsLinesAndWritesThemToAnotherFile()
        {
            string source = Path.GetTempFileName();
            string copy = Path.GetTempFileName();
            // No trailing newline and one empty line: the empty line must survive as "".
            File.WriteAllText(source, "first\nsecond\n\nlast");

            var manager = new Manager();
            ArrayList lines = manager.ReadFile(source);
            Assert.Equal(new object[] { "first", "second", "", "last" }, lines.ToArray());
            Assert.Equal(4, manager.ContentCount);

            Assert.True(manager.WriteTextFile(copy, lines));
            Assert.Equal(new[] { "first", "second", "", "last" }, File.ReadAllLines(copy));
        }

        [Fact]
        public void MissingFileReturnsNullAndKeepsTheEarlierLines()
        {
            string source = Path.GetTempFileName();
            File.WriteAllText(source, "one\ntwo\n");
            var manager = new Manager();
            manager.ReadFile(source);

            // The failed read leaves ContentCount at 2 from the earlier file; that file's trailing
            // newline adds no third line.
            Assert.Null(manager.ReadFile(source + ".missing"));
            Assert.StartsWith("Unable to locate file:", manager.Error_Message);
            Assert.Equal(2, manager.ContentCount);
        }
    }
}
