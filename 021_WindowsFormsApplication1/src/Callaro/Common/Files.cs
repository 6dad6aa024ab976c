using System.IO;

namespace Callaro.Common
{
    public static class Files
    {
        /// <summary>The file name of path without its folder and extension.</summary>
        public static string GetFileNameWOExt(string path)
        {
            return Path.GetFileNameWithoutExtension(path);
        }
    }
}
