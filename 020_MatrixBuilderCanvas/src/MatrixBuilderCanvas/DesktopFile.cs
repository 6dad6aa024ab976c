using System;
using System.Diagnostics;

namespace MatrixBuilderCanvas
{
    /// <summary>
    /// Opens a file with the desktop's program. On Windows that is the shell. Mono's shell execute
    /// does not hand an existing document on to xdg-open, so on Unix xdg-open is started itself,
    /// with the path in this system's separators.
    /// </summary>
    public static class DesktopFile
    {
        public static void Open(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + path.Replace('\\', '/') + "\"") { UseShellExecute = false });
            }
            else
            {
                Process.Start(path);
            }
        }
    }
}
