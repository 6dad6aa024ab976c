using System.Diagnostics;

namespace SyveTia.Common.Services
{
	/// <summary>
	/// How the tools start a helper program: no shell, no window, output and errors read back.
	/// </summary>
	public static class Exec
	{
		public static void SetProcessStartInfo(ProcessStartInfo startInfo)
		{
			startInfo.UseShellExecute = false;
			startInfo.CreateNoWindow = true;
			startInfo.RedirectStandardOutput = true;
			startInfo.RedirectStandardError = true;
		}
	}
}
