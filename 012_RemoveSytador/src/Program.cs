/*
 * Silently uninstalls an MSI product whose installed version is at or below a version given on the
 * command line, reading its version and product code from a machine-wide registry key. Main
 * validates the argument, the registry step checks the installed version, and the product code is
 * passed to msiexec. Every missing or unparseable value ends the run quietly.
 */
using System;
using System.Diagnostics;
using Microsoft.Win32;

namespace RemoveSytador
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("Version argument required.");
                return;
            }

            // A malformed version exits with no message, unlike the argument-count check.
            if (!Version.TryParse(args[0], out var minVersion))
            {
                return;
            }

            RemoveSytadorUpToVersion(minVersion);
        }

        private static void RemoveSytadorUpToVersion(Version minVersion)
        {
            using (var sytadorKey = Registry.LocalMachine.OpenSubKey(@"Software\Yellow blue soft\Sytador"))
            {
                if (sytadorKey == null)
                {
                    return;
                }

                if (!(sytadorKey.GetValue("product_version") is string versionStr))
                {
                    return;
                }

                if (!Version.TryParse(versionStr, out var sytadorVersion))
                {
                    return;
                }

                // The argument is an upper bound: with argument 2.0, installed 1.5 or 2.0 is
                // removed, 2.1 is kept.
                if (sytadorVersion > minVersion)
                {
                    return;
                }

                if (!(sytadorKey.GetValue("product_code") is string productCode))
                {
                    return;
                }
                
                RemoveProduct(productCode);
            }
        }

        private static void RemoveProduct(string productCode)
        {
            if (!Guid.TryParse(productCode, out var productGuid))
            {
                return;
            }

            // Format "B" writes the GUID in braces with hyphens.
            var args = $"/x {productGuid:B} /passive";
            using (var process = Process.Start("msiexec.exe", args))
            {
                // Blocks until msiexec finishes.
                process.WaitForExit();
            }
        }
    }
}
