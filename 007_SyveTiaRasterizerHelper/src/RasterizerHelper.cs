using System;

namespace SyveTia.RasterizerHelper
{
	// Standalone installer that installs the "SyveTia Rasterizer" printer used by the
	// SyveTia Document Server for Microsoft Word and Adobe FrameMaker. Unlike the now
	// retired SETUP.EXE program (which bundled rasterizer.exe and, in its wrapper "StubExe",
	// also needed private copies of the .NET Framework DLLs that later versions of Windows no
	// longer ship), this program has no dependencies other than whichever .NET Framework is
	// already installed as part of Windows, so it runs on current versions of Windows.

	// Note that this program imports methods from the WinSpool (WinSpool.drv) library, which
	// should be included in all versions of Windows. However, Windows separates Printer Drivers by
	// the architecture of the OS, which means that it is possible to have 32-bit printer libraries 
	// loading on a 64-bit machine - and vice versa!

	// In order for this installation to work, the AddPrinterDriver and DeletePrinterDriver methods in WinSpool must be
	// called from a 32-bit version of this program. You will have to limit the ProcessorArchitecture to x86 (32-bit) in the project
	// properties in Visual Studio .NET, and that will create a 32-bit assembly. Therefore, do _not_ try to compile this
	// program to an Any or 64-bit assembly.
	class RasterizerHelper
	{
		// All progress and errors are written (in addition to the console) to a log file next to
		// rasterizer.exe, which is overwritten on every run. Exit codes stay in the 0-6 range that the
		// plugins already understand.

		private const string LogFileName = "Rasterizer_Helper.log";

		/************************************************************
		Name......:	Main method of the program
		Precondition:	[rasterizerPath]	path to the syvetia.ppd file
		Postcondition:	See exit codes below
		Exit codes:	0 - The printer was successfully installed
					2 - The printer already installed
					3 - The printer driver isn't installed: the rasterizer.exe program or one of its DLLs
						is missing (spooler error 1797). Re-install the plugin or uninstall/reinstall the program.
					4 - The found version of the printer driver is incorrect
					5 - Couldn't add the printer driver to the spooler (access denied or the spooler is
						unreachable, usually because the command prompt isn't running as an administrator)
					6 - Couldn't add the printer for some other reason
					1 - Invalid or missing command line arguments / other unexpected error
		************************************************************/
		[STAThread]
		static int Main(string[] args)
		{
			// The arguments are parsed before the full log-file path is known, so log straight into the
			// directory of rasterizer.exe
			string rasterizerPath = ParseArgument(args, "rasterizerPath");
			// The log path stays null when no path is given or when the path cannot be resolved,
			// and logging then goes to the console only.
			string logPath = null;
			if (!string.IsNullOrEmpty(rasterizerPath))
			{
				// GetFullPath can throw for malformed paths; the catch keeps a bad argument from
				// ending the program before anything is logged.
				try { logPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(rasterizerPath)), LogFileName); }
				catch (Exception) { logPath = null; }
			}

			// The using block disposes the log when Main returns, so the log file is closed after
			// the final lines are written.
			using (InstallLog log = new InstallLog(logPath))
			{
				log.WriteLine("SyveTia Rasterizer printer setup (Rasterizer_Helper.exe) - {0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);

				InstallResult result;
				if (string.IsNullOrEmpty(rasterizerPath))
				{
					log.Error("The /rasterizerPath argument is missing.");
					log.WriteLine("Usage: Rasterizer_Helper.exe /rasterizerPath=<path to syvetia.ppd>");
					log.WriteLine("Installs the \"SyveTia Rasterizer\" printer used by the Microsoft Word and Adobe FrameMaker adapters. Run from an elevated command prompt.");
					result = InstallResult.InvalidArguments;
				}
				else
				{
					// Any exception from the installer becomes exit code 1 and is logged with its
					// stack trace, rather than ending the process with an unhandled exception.
					try
					{
						SyveTiaRasterizer installer = new SyveTiaRasterizer(log);
						result = installer.Install(rasterizerPath);
					}
					catch (Exception xo)
					{
						log.Error("Unexpected error: {0}", xo);
						result = InstallResult.UnexpectedError;
					}
				}

				if (result == InstallResult.Success)
					log.WriteLine("Result: the \"SyveTia Rasterizer\" printer is installed (exit code 0).");
				else
					log.WriteLine("Result: the \"SyveTia Rasterizer\" printer is NOT installed (exit code {0}: {1}).", (int)result, result);
				if (log.FilePath != null)
					log.WriteLine("Log file: {0}", log.FilePath);

				// The numeric values of InstallResult are the exit codes the plugins read, so
				// changing them breaks those callers.
				return (int)result;
			}
		}

		/// <summary>
		/// Parses an argument from the command line of the form "/name=value". Returns an empty
		/// string if the argument can't be found.
		/// </summary>
		private static string ParseArgument(string[] args, string option)
		{
			string result = string.Empty;

			string argument = string.Format("/{0}=", option);
			// Matching ignores case and only the first match counts; later duplicates are ignored.
			foreach (string s in args)
			{
				// If this argument has the specified name, then save away the argument portion
				if (s.StartsWith(argument, StringComparison.OrdinalIgnoreCase))
				{
					// A bare "/rasterizerPath=" with no value leaves the result empty, which Main
					// reports as a missing argument.
					if (argument.Length < s.Length)
					{
						// Read the remaining value portion
						result = s.Substring(argument.Length).Trim(new char[] { '\"' });
					}
					break;
				}
			}

			return result;
		}
	}
}
