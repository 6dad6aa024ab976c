using System;
using SyveTia.Common;

namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// The job's progress as the stylesheets see it, for the time of one transform (no member is called by the stylesheets here).
	/// </summary>
	public class Progress : IDisposable
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-Progress";

		public Progress(IProgress progress, int memoryThreshold, bool showStages, StageInfo step, StageInfo progressInfo)
		{
		}

		public void Dispose()
		{
		}
	}
}
