using System.Data;
using System.IO;

namespace WorkgroupMgr
{
    /// <summary>
    /// The projects of a workgroup: "&lt;root&gt;\Projects\&lt;project&gt;\Docs\&lt;document&gt;". A document
    /// counts as section-parsed when Current\ParseSec\XML\ParseResults.xml exists, and as
    /// sentence-parsed when Current\Deep Analytics\Current\XML\Sentences.xml exists.
    /// </summary>
    public class Projects
    {
        private readonly string _projectsPath;

        public Projects(string projectsPath)
        {
            _projectsPath = projectsPath;
        }

        /// <summary>
        /// One row per document folder: name, section-parse flag and sentence-parse flag ("YES" or
        /// "NO"). A project without a Docs folder gives an empty table.
        /// </summary>
        public DataTable GetDocuments(string projectName)
        {
            var dt = new DataTable("Documents");
            dt.Columns.Add("DocumentName");
            dt.Columns.Add("ParseSection");
            dt.Columns.Add("ParseSentence");
            string docs = Path.Combine(_projectsPath, projectName, "Docs");
            if (!Directory.Exists(docs))
            {
                return dt;
            }
            foreach (string folder in Directory.GetDirectories(docs))
            {
                string current = Path.Combine(folder, "Current");
                dt.Rows.Add(Directories.GetLastFolder(folder),
                    Flag(Path.Combine(current, "ParseSec", "XML", "ParseResults.xml")),
                    Flag(Path.Combine(current, "Deep Analytics", "Current", "XML", "Sentences.xml")));
            }
            return dt;
        }

        private static string Flag(string file)
        {
            return File.Exists(file) ? "YES" : "NO";
        }
    }
}
