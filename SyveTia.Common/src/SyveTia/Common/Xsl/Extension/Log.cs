namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// The log extension object of the stylesheets (no member is called by the stylesheets here).
	/// </summary>
	public class Log
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-Log";
	}
}
