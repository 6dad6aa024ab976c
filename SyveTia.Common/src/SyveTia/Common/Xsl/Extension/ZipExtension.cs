namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// The zip extension object of the stylesheets (no member is called by the stylesheets here).
	/// </summary>
	public class ZipExtension
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-ZipExtension";
	}
}
