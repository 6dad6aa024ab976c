/*
 * Copies the text of args[0] to args[1] through the Manager: a null read prints the manager's
 * Error_Message and returns 1; otherwise it writes the lines, reports ContentCount and returns 0.
 */
using System;
using Callaro.TxtReaderWriter;

namespace Examples
{
    /// <summary>024: txt &lt;source.txt&gt; &lt;copy.txt&gt;</summary>
    internal static class TxtReaderWriterExample
    {
        public static int Run(string[] args)
        {
            var manager = new Manager();
            var lines = manager.ReadFile(args[0]);
            if (lines == null)
            {
                Console.WriteLine(manager.Error_Message);
                return 1;
            }
            manager.WriteTextFile(args[1], lines);
            Console.WriteLine("Copied " + manager.ContentCount + " lines to " + args[1]);
            return 0;
        }
    }
}
