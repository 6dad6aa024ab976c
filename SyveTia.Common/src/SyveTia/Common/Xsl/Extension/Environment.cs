namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// The environment extension object of the stylesheets (no member is called by the stylesheets here).
	/// </summary>
	public class Environment
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-Environment";
	}
}
