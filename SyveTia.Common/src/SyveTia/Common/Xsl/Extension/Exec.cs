using SyveTia.Common;

namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// Runs programs for the stylesheets, under the job's progress, in a working folder, with a time limit in seconds (no member is called by the stylesheets here).
	/// </summary>
	public class Exec
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-Exec";

		public Exec(IProgress progress, string workingDirectory, int timeoutSeconds)
		{
		}
	}
}
