using System;
using OverlayHandlerCommon;
using SytadorOverlayHandler;

namespace Examples
{
    /// <summary>
    /// 014: overlay &lt;path&gt; [idHandler] - does Explorer's part: asks overlay handler idHandler
    /// (default 0) whether the file gets its icon, and prints the answer.
    /// </summary>
    internal static class OverlayExample
    {
        public static int Run(string[] args)
        {
            int idHandler = args.Length > 1 ? int.Parse(args[1]) : 0;
            Console.WriteLine(Common.CanShowOverlay_safe(args[0], idHandler, new handlerData()) ? "true" : "false");
            return 0;
        }
    }
}
