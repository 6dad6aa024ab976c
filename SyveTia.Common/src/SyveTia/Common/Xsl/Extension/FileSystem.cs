namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// The file system extension object of the stylesheets (no member is called by the stylesheets here).
	/// </summary>
	public class FileSystem
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-FileSystem";
	}
}
