using System;
using System.Threading;
using Microsoft.FSharp.Core;

namespace OverlayHandlerCommon
{
    /// <summary>
    /// Thread start and exception text for the handler, taking F# functions as its callers hand them.
    /// </summary>
    public static class CrashReportFsharp
    {
        /// <summary>Runs f on a new thread of its own; a crash of f is logged, not thrown.</summary>
        public static void execInThreadForceNewThreadDur(bool isBackground, FSharpFunc<string, Unit> log, FSharpFunc<Unit, Unit> f)
        {
            var thread = new Thread(() =>
            {
                try { f.Invoke(null); }
                catch (Exception e)
                {
                    try { log.Invoke("crash of thread: " + stringOfException(e)); } catch { }
                }
            });
            thread.IsBackground = isBackground;
            thread.Start();
        }

        /// <summary>Type, message and stack of the exception and of each inner one.</summary>
        public static string stringOfException(Exception e)
        {
            var text = "";
            for (var ex = e; ex != null; ex = ex.InnerException)
                text += ex.GetType().FullName + ": " + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine;
            return text;
        }

        /// <summary>True once the F# runtime is loaded, as it is when this runs.</summary>
        public static bool debugFsharpIsWorking()
        {
            return FSharpOption<bool>.Some(true).Value;
        }
    }
}
