using System.Diagnostics;

namespace SyveTia.Common.Logging
{
	/// <summary>
	/// The logs of the tools. User is the log that the user sees; it writes through
	/// System.Diagnostics.Trace, so the application decides where it goes by its trace listeners.
	/// </summary>
	public class Log
	{
		public static readonly Log User = new Log();

		public void Info(string message)
		{
			Trace.TraceInformation(message);
		}

		public void Warn(string message)
		{
			Trace.TraceWarning(message);
		}

		public void Error(string message)
		{
			Trace.TraceError(message);
		}
	}
}
