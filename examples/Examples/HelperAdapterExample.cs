using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using SyveTia.Publish.Host;
using SyveTia.Publish.ToolAdapter.Api;
using SyveTia.Publish.ToolAdapter.Api.DataModel;

namespace Examples
{
    /// <summary>
    /// 009: helperadapter &lt;adapters folder&gt; &lt;helpers folder&gt; &lt;output folder&gt;. Does the
    /// publishing host's part: loads the Helper Adapter plug-in with wwadapter: mapped to the adapters
    /// folder (its helper/ folder holds the helpers, each with map.json) and wwhelper: to the helpers
    /// folder (FOP), then runs each job once on a Markdown book it writes to the output folder. cmd.exe
    /// must be on PATH (stubs/cmd). The licence check refuses (no licence is granted here), so, as the
    /// tests do, the example starts behind it.
    /// </summary>
    internal static class HelperAdapterExample
    {
        public static int Run(string[] args)
        {
            string output = Path.GetFullPath(args[2]);
            Directory.CreateDirectory(output);
            string book = Write(output, "book.md", "# Guide\n\n- [Start](start.md)\n");
            string start = Write(output, "start.md", "# Start {{product}}\n\nRead **this** first.\n\n![logo](logo.png)\n\n{!notes.md!}\n");
            Write(output, "notes.md", "Notes.\n");
            using (var logo = new Bitmap(200, 100))
            {
                using (Graphics g = Graphics.FromImage(logo)) g.Clear(Color.SteelBlue);
                logo.Save(Path.Combine(output, "logo.png"), ImageFormat.Png);
            }
            Trace.Listeners.Add(new ConsoleTraceListener(true));

            var host = new PublishHost();
            host.MapScheme("wwadapter", args[0]);
            host.MapScheme("wwhelper", args[1]);
            Assembly plugin = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyveTia.Publish.Adapters.Helper.dll"));
            Type type = Array.Find(plugin.GetTypes(), t => t.IsDefined(typeof(ToolAdapterAttribute), false));
            Console.WriteLine("Licence valid: " + LicenseManager.IsValid(type) + " (the example runs behind the check)");
            using (IToolAdapter adapter = host.LoadToolAdapter(plugin, new Dictionary<string, string> { ["Mode"] = "example" }))
            {
                Console.WriteLine("Create: " + adapter.Name + ", checksum " + adapter.Checksum + ", valid " + adapter.Validate());
                Console.WriteLine("Document type of book.md: " + adapter.GetDocumentType(host, book));
                var files = new ArrayList();
                Console.WriteLine("GetBookComponents: " + adapter.GetBookComponents(host, book, files));
                var includes = new ArrayList();
                Console.WriteLine("GetFileIncludes: " + adapter.GetFileIncludes(start, includes) + " " + string.Join(", ", includes.ToArray()));
                Hashtable paragraphStyles = new Hashtable(), characterStyles = new Hashtable(), variables = new Hashtable();
                Console.WriteLine("GetDocumentComponents: " + adapter.GetDocumentComponents(host, new ArrayList { start }, null, null, variables, paragraphStyles, characterStyles, null, null, null, null, null)
                    + " paragraph styles " + string.Join(", ", paragraphStyles.Keys.Cast<object>()) + "; character styles " + string.Join(", ", characterStyles.Keys.Cast<object>())
                    + "; variables " + string.Join(", ", variables.Keys.Cast<object>()));
                string copy = Path.Combine(output, "start-copy.md");
                Console.WriteLine("DuplicateDocumentAndApplySettings: " + adapter.DuplicateDocumentAndApplySettings(host, start, copy, false,
                    new Hashtable { ["product"] = "Publisher" }, null, null, new ArrayList { new DocumentXRef("Page", "page <$pagenum>") }, "MarkdownDocument") + " " + File.ReadAllText(copy).Split('\n')[0]);
                string xml = Path.Combine(output, "start.xml");
                Console.WriteLine("GenerateXML: " + adapter.GenerateXML(host, copy, start, xml) + " " + new FileInfo(xml).Length + " bytes");
                string pdf = Path.Combine(output, "start.pdf");
                Console.WriteLine("GeneratePDF: " + adapter.GeneratePDF(host, start, copy, true, null, null, "", pdf) + " " + new FileInfo(pdf).Length + " bytes");
                Console.WriteLine("GeneratePostScriptForPDF: " + adapter.GeneratePostScriptForPDF(host, start, copy, 0, true, null, null, Path.Combine(output, "start.ps")) + " page(s)");
                string logoPs = Path.Combine(output, "logo.ps");
                Console.WriteLine("GeneratePostScriptForImage: " + adapter.GeneratePostScriptForImage(host, new Hashtable { ["path"] = start + ".ps", ["image-path"] = Path.Combine(output, "logo.png"), ["width"] = "75pt" }, logoPs)
                    + " " + new FileInfo(logoPs).Length + " bytes");
                string svg = Write(output, "mark.svg", "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"20\" height=\"10\"><rect width=\"20\" height=\"10\" fill=\"teal\"/></svg>");
                string markPs = Path.Combine(output, "mark.ps");
                Console.WriteLine("GeneratePostScriptForImage at 160 x 80 px: " + adapter.GeneratePostScriptForImage(host, new Hashtable { ["image-path"] = svg }, markPs, 160, 80)
                    + " " + new FileInfo(markPs).Length + " bytes");
                string previews = Path.Combine(output, "previews"), info = Path.Combine(previews, "info.xml");
                Console.WriteLine("CreatePreviewImages: " + adapter.CreatePreviewImages(host, start, xml, previews, info));
                Console.WriteLine(File.ReadAllText(info));
                adapter.Stop();
                Console.WriteLine("Stopped: " + adapter.Stopped());
            }
            return 0;
        }

        private static string Write(string folder, string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }
    }
}
