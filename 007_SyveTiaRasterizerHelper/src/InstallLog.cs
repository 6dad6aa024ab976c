using System;
using System.IO;
using System.Text;

namespace SyveTia.RasterizerHelper
{
	/// <summary>
	/// Writes progress and error messages to both the console and a diagnostic log file.
	/// 
	/// The log file lives next to rasterizer.exe and is overwritten on every run. It contains the same
	/// information as the console output, plus a timestamp, and is the primary mechanism for diagnosing
	/// problems when the install runs invisibly (for example from the FrameMaker plugin).
	/// 
	/// Note that the process exit code does NOT report anything that goes wrong while writing to the log file itself.
	/// </summary>
	public sealed class InstallLog : IDisposable
	{
		private StreamWriter mWriter;
		private string mFilePath;

		/// <summary>
		/// Creates a log file at the specified full path. If the file cannot be created (e.g. the directory is
		/// read-only), logging silently degrades to console-only output.
		/// </summary>
		public InstallLog(string filePath)
		{
			// A null or empty path never creates a file, so FilePath stays null and only the
			// console is written.
			if (!string.IsNullOrEmpty(filePath))
			{
				try
				{
					mWriter = new StreamWriter(filePath, false, new UTF8Encoding(false));	// append=false, so each run overwrites the previous log (UTF-8 without BOM)
					mWriter.AutoFlush = true;
					mFilePath = filePath;
				}
				catch (Exception) { mWriter = null; mFilePath = null; }
			}
		}

		/// <summary>
		/// The full path of the log file, or null if no log file could be created.
		/// </summary>
		public string FilePath { get { return mFilePath; } }

		/// <summary>
		/// Writes a line to the console and, if possible, to the log file.
		/// </summary>
		public void WriteLine(string format, params object[] args)
		{
			// With no arguments the text is written as is, so braces in a literal message are not
			// treated as format items and cannot throw.
			string line = (args == null || args.Length == 0) ? format : string.Format(format, args);
			Console.Out.WriteLine(line);
			if (mWriter != null)
			{
				// The file is written after the console, so a failed file write never hides the
				// console line.
				try { mWriter.WriteLine(line); }
				catch (Exception) { mWriter = null; }	// don't attempt to write again if something goes wrong
			}
		}

		/// <summary>
		/// Writes an error line (prefixed with "ERROR: ") to the console and, if possible, to the log file.
		/// </summary>
		public void Error(string format, params object[] args)
		{
			// The prefix joins the format string, so any braces in the caller's format are still
			// read as placeholders when args are given.
			WriteLine("ERROR: " + format, args);
		}

		public void Dispose()
		{
			if (mWriter != null)
			{
				// Errors while closing are ignored; the exit code never reflects problems with the
				// log file.
				try { mWriter.Dispose(); } catch (Exception) { }
				mWriter = null;
			}
		}
	}
}
