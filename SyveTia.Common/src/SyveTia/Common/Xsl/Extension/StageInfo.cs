namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// The current stage of a job, for the stylesheets and the progress extension (no member is called by the stylesheets here).
	/// </summary>
	public class StageInfo
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-StageInfo";
	}
}
