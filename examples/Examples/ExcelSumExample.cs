using System;
using System.Data;
using Melvidor.ExcelSum;

namespace Examples
{
    /// <summary>022: excelsum &lt;destination.xlsx&gt; &lt;first data row&gt; &lt;column&gt; &lt;source.xlsx&gt;...</summary>
    internal static class ExcelSumExample
    {
        public static int Run(string[] args)
        {
            var sum = new ExcelSum();
            DataTable sources = sum.createTable_ExcelSource();
            for (int i = 3; i < args.Length; i++)
                sources.Rows.Add(i, args[i], System.IO.Path.GetFileNameWithoutExtension(args[i]));

            sum.RunSummarizer(sources, args[0], int.Parse(args[1]), args[2], "", "", "", "", true);
            Console.WriteLine("Merged " + sources.Rows.Count + " workbooks into " + args[0]);
            return 0;
        }
    }
}
