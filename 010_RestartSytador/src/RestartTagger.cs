/*
 * Restarts the tagger program once any running copy has exited. Main takes the executable path as
 * its single argument, polls the process list once a second until no process's image path ends in
 * "\tagger.exe", then starts the given path and exits. Utils appends each step, and any exception
 * text, to a log file under the user's roaming application data folder.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Sytador_decl;

namespace RestartSytador
{
    internal class Program
    {
        /// <summary>
        /// Mirrors the Win32 process access rights; only QueryLimitedInformation is used here.
        /// </summary>
        public enum ProcessAccessFlags : uint
        {
            All = 0x001F0FFF,
            Terminate = 0x00000001,
            CreateThread = 0x00000002,
            VirtualMemoryOperation = 0x00000008,
            VirtualMemoryRead = 0x00000010,
            DuplicateHandle = 0x00000040,
            CreateProcess = 0x000000080,
            SetQuota = 0x00000100,
            SetInformation = 0x00000200,
            QueryInformation = 0x00000400,
            QueryLimitedInformation = 0x00001000,
            Synchronize = 0x00100000
        }

        [DllImport("kernel32.dll")]
        static extern bool QueryFullProcessImageName([In] IntPtr hprocess, [In] int dwFlags, [Out] StringBuilder lpExeName, out int size);

        [DllImport("kernel32.dll")]
        static extern IntPtr OpenProcess(ProcessAccessFlags dwDesiredAccess, [MarshalAs(UnmanagedType.Bool)] bool bInheritHandle, int dwProcessId);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        static extern bool CloseHandle(IntPtr hObject);

        static void Main(string[] args)
        {
            try
            {
                Utils.Log("--------------------------------------");
                Utils.Log("Restart Sytador called.");
                // Exactly one argument is accepted; Environment.Exit ends the process at once, so
                // control never reaches the indexing of args[0] without it.
                if (args.Length == 0)
                {
                    Utils.Log("Error. path not supplied. ");
                    System.Environment.Exit(1);
                }

                if (args.Length > 1)
                {
                    Utils.Log("Error. more than one arg supplied. ");
                    System.Environment.Exit(1);
                }
                string pathToTagger = args[0];

				// There is no timeout: if a matching process never exits, this loop polls forever.
				while(true)
				{
					bool isRunning = SeeIfSytadorRunning(pathToTagger);
					if (isRunning == false) break;

					Utils.Log("Sytador still running. Waiting.");
					Thread.Sleep(1000);
				}

                Utils.Log("Sytador is not running. Restarting Sytador: " + pathToTagger);


                Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = pathToTagger;
                // With shell execution off, the argument must name an executable file and not a
                // document or verb target.
                p.StartInfo.UseShellExecute = false;
                bool ret = p.Start();
                Utils.Log("started. ret = " + ret);


                System.Environment.Exit(0);
            }
            catch (Exception ex)
            {
                // Walks the whole inner-exception chain so that the root cause reaches the log
                // too.
                Utils.Log("Error: " + Utils.stringOfException(ex));
                System.Environment.Exit(1);
            }
        }

        /// <summary>
        /// The path argument is not consulted; any process whose lowercased image path ends in
        /// "\tagger.exe" counts, whatever folder it is in.
        /// </summary>
        private static bool SeeIfSytadorRunning(string path)
        {
            bool IsProcessRunning = false;
            Process[] pList = Process.GetProcesses();

            foreach (Process p in pList)
            {
                // Processes whose path cannot be read throw here and are skipped, so they never
                // count as running.
                try
                {
                    if (GetExecutablePath(p).ToLower().EndsWith("\\tagger.exe"))
                    {
                        IsProcessRunning = true;
                        break;
                    }
                }
                catch (Exception)
                {
                }
            }

            return IsProcessRunning;
        }

        private static string GetExecutablePath(Process Process)
        {
            // Version 6 is Windows Vista; from there on, QueryFullProcessImageName with limited
            // query rights is used.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                return GetExecutablePathAboveVista(Process.Id);
            }
            return Process.MainModule.FileName;
        }

        /// <summary>
        /// Opens the process with the narrowest query right, asks for its full image path, and
        /// closes the handle in the finally block even when returning. If opening or querying
        /// fails, it throws Win32Exception, which SeeIfSytadorRunning catches.
        /// </summary>
        private static string GetExecutablePathAboveVista(int ProcessId)
        {
            var buffer = new StringBuilder(1024);
            IntPtr hprocess = OpenProcess(ProcessAccessFlags.QueryLimitedInformation, false, ProcessId);
            if (hprocess != IntPtr.Zero)
            {
                try
                {
                    // The size is passed in characters and receives the length actually written.
                    int bufferSize = buffer.Capacity;
                    if (QueryFullProcessImageName(hprocess, 0, buffer, out bufferSize))
                    {
                        return buffer.ToString();
                    }
                }
                finally
                {
                    CloseHandle(hprocess);
                }
            }
            throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
        }
    }

    public class Utils
    {
        /// <summary>
        /// Each entry is a timestamp, the message and a blank line; every failure is swallowed so
        /// logging can never stop a restart.
        /// </summary>
        public static void Log(string s)
        {
            try
            {
                string fname = getLogFilePath();
                String str = DateTime.Now.ToString(CultureInfo.CurrentCulture) + ": " + s + System.Environment.NewLine + System.Environment.NewLine;
                System.IO.File.AppendAllText(fname, str);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Recomputed on every call; CreateDirectory makes the folder if it is absent and does
        /// nothing if it exists. gProdForm.IsPfConfid chooses between the two folder names.
        /// </summary>
        static string getLogFilePath()
        {
            string appDataDir = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string dirName = gProdForm.IsPfConfid ? "Confidential" : "Sytador";
            string outputDir2 = Path.Combine(appDataDir, dirName);
            Directory.CreateDirectory(outputDir2);
            return Path.Combine(outputDir2, "restart-tagger-log.txt");

        }

        /// <summary>
        /// Any failure while formatting yields a fixed text, so callers always get a string to log.
        /// </summary>
        public static string stringOfException(Exception e)
        {
            try
            {
                return stringOfExceptionRec(e, "");
            }
            catch
            {
                return "error in stringOfexception";
            }
        }

        /// <summary>
        /// Returns true at the first SqlException in the inner chain whose Number matches; reaching
        /// the end of the chain (null) gives false.
        /// </summary>
        public static Boolean ContieneSqlException(Exception e, int sqlExcNumber)
        {
            if (e == null)
            {
                return false;
            }
            if (e is System.Data.SqlClient.SqlException)
            {
                System.Data.SqlClient.SqlException sqlExc = (System.Data.SqlClient.SqlException)e;
                if (sqlExc.Number == sqlExcNumber)
                {
                    return true;
                }
                else
                {
                    return ContieneSqlException(e.InnerException, sqlExcNumber);
                }
            }
            else
            {
                return ContieneSqlException(e.InnerException, sqlExcNumber);
            }
        }

        /// <summary>
        /// Appends one section per exception, outermost first. For an outer exception wrapping one
        /// inner exception, the result is "_______________OuterType----message --- stack" followed
        /// by the same section for the inner exception, since each call passes the grown string
        /// into the next.
        /// </summary>
        static string stringOfExceptionRec(Exception e, string curString)
        {
            if (e != null)
            {
                string sqlExceptionString = CreaStringaSql(e);
                String estring = curString + "_______________" + e.GetType().ToString() + sqlExceptionString + "----" + e.Message + " --- " + e.StackTrace;
                return stringOfExceptionRec(e.InnerException, estring);

            }
            else
            {
                return curString;
            }
        }

        /// <summary>
        /// For a SqlException with Number 42, this returns "------sql number = 42----------"; every
        /// other type yields an empty string, so nothing is inserted.
        /// </summary>
        private static string CreaStringaSql(Exception e)
        {
            int? number = null;
            if (e is System.Data.SqlClient.SqlException)
            {
                System.Data.SqlClient.SqlException sqlExc = (System.Data.SqlClient.SqlException)e;
                number = sqlExc.Number;
            }
            if (number.HasValue)
            {
                return "------sql number = " + number.Value.ToString() + "----------";
            }
            else
            {
                return "";
            }
        }

    }
}
