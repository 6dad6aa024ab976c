using System;
using System.Linq;

namespace Examples
{
    /// <summary>
    /// One short example per library part, chosen by the first argument; the rest are its own.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // With no arguments, Skip gives an empty array and FirstOrDefault gives null, which
            // falls through to the usage line and exit code 1.
            string[] rest = args.Skip(1).ToArray();
            switch (args.FirstOrDefault())
            {
                case "attributes": return AttributesExample.Run(rest);
                case "excelsum": return ExcelSumExample.Run(rest);
                case "txt": return TxtReaderWriterExample.Run(rest);
                case "ocr": return OcrExample.Run(rest);
                case "mailmerge": return MailMergeExample.Run(rest);
                case "overlay": return OverlayExample.Run(rest);
                case "helperadapter": return HelperAdapterExample.Run(rest);
                case "emailparser": return EmailParserClientExample.Run(rest);
                default:
                    Console.WriteLine("Usage: Examples.exe <attributes|excelsum|txt|ocr|mailmerge|overlay|helperadapter|emailparser> [arguments]");
                    return 1;
            }
        }
    }
}
