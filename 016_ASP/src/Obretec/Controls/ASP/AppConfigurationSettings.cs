/*
 * Process-wide mutable settings shared through static fields; only DiskPath starts with a value,
 * the rest start null.
 */
namespace Obretec.Controls.ASP
{
    public class AppConfigurationSettings
    {
        public static string DocumentCache;
        public static string DiskPath = "DiskPath";
        public static string licenseKey;
        public static string DocumentRootDir;
        public static string PathMode;
    }
}
