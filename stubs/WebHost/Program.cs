// Stand-in for IIS, the host of 016's web application. It copies the web folder and the assemblies
// beside this program (016 and what it needs) to a site folder, starts an ASP.NET application domain
// over it, and feeds it the requests that System.Net.HttpListener takes on 127.0.0.1.
// Usage: WebHost.exe <web folder> [port] [site folder]
using System;
using System.IO;
using System.Web.Hosting;

namespace WebHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: WebHost.exe <web folder> [port] [site folder]");
                return 2;
            }
            int port = args.Length > 1 ? int.Parse(args[1]) : 8080;
            string site = args.Length > 2 ? args[2] : Path.Combine(Path.GetTempPath(), "webhost-" + port);
            var host = Start(args[0], port, site);
            Console.WriteLine("Serving " + Path.GetFullPath(site) + " on " + host.Prefix + " (Ctrl+C stops)");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }

        /// <summary>Copies the web folder and this program's assemblies to the site folder and starts serving it.</summary>
        public static SiteHost Start(string webFolder, int port, string siteFolder)
        {
            CopyFolder(webFolder, siteFolder);
            string bin = Directory.CreateDirectory(Path.Combine(siteFolder, "bin")).FullName;
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                if (file.EndsWith(".dll") || file.EndsWith(".exe"))
                    File.Copy(file, Path.Combine(bin, Path.GetFileName(file)), true);
            var host = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", Path.GetFullPath(siteFolder));
            host.Listen("http://127.0.0.1:" + port + "/");
            return host;
        }

        private static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            foreach (string folder in Directory.GetDirectories(source))
                CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
        }
    }
}
