/*
 * Checks Attributes against a temporary XML file of name/value elements. The tests walk the
 * records forwards and backwards, look one up by exact name, and write a value that a fresh
 * instance then reads back. A missing file and an unknown name are each reported.
 */
using System.IO;
using Xunit;

namespace Callaro.Attributes.Tests
{
    public class AttributesTests
    {
        private static string WriteFile(string xml)
        {
            // A random name gives each test its own file, so the tests never share state.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path, xml);
            return path;
        }

        private const string Sample =
            "<home><attributes>" +
            "<attribute name=\"Colour\" value=\"Red\"/>" +
            "<attribute name=\"O'Neil &quot;x&quot;\" value=\"quoted\"/>" +
            "<attribute name=\"Size\" value=\"10\"/>" +
            "</attributes></home>";

        [Fact]
        public void WalksReadsByNameAndUpdates()
        {
            string path = WriteFile(Sample);
            var attributes = new Attributes(path);

            // A successful load leaves the error message empty and the cursor on the first record.
            Assert.Equal("", attributes.Error_Message);
            Assert.Equal("Colour", attributes.Field_Name);
            Assert.True(attributes.Get_Next_Record());
            Assert.True(attributes.Get_Next_Record());
            Assert.Equal("Size", attributes.Field_Name);
            // Past the last record the call fails and the cursor stays on Size, so stepping back
            // lands on the quoted name.
            Assert.False(attributes.Get_Next_Record());
            Assert.True(attributes.Get_Previous_Record());
            Assert.Equal("quoted", attributes.Field_Value);

            Assert.True(attributes.Get_Specified_Row("Size"));
            Assert.Equal("10", attributes.Field_Value);

            // A name holding both quote kinds goes through the concat() literal.
            Assert.True(attributes.Update_Attribute("O'Neil \"x\"", "changed"));
            // A second instance rereads the file, which proves that the update was written to
            // disk.
            var reread = new Attributes(path);
            Assert.True(reread.Get_Specified_Row("O'Neil \"x\""));
            Assert.Equal("changed", reread.Field_Value);
        }

        [Fact]
        public void MissingFileAndUnknownNameAreReported()
        {
            var missing = new Attributes(Path.Combine(Path.GetTempPath(), "no-such-attributes.xml"));
            Assert.StartsWith("Unable locate Information file", missing.Error_Message);

            var attributes = new Attributes(WriteFile(Sample));
            // Names match case-sensitively, so "colour" misses "Colour", and a miss leaves
            // Field_Name empty.
            Assert.False(attributes.Get_Specified_Row("colour"));
            Assert.Equal("", attributes.Field_Name);
            Assert.False(attributes.Update_Attribute("Nothing", "x"));
        }
    }
}
