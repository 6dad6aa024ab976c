using System.Linq;

namespace WorkgroupMgr
{
    public static class Directories
    {
        /// <summary>The last folder name of a path written with either separator: "C:\a\b\" gives "b".</summary>
        public static string GetLastFolder(string path)
        {
            return path.Split('\\', '/').LastOrDefault(part => part.Length > 0) ?? string.Empty;
        }
    }
}
