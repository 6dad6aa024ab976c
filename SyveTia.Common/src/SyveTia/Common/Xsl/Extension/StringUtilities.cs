namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// The string extension object of the stylesheets, one shared instance (no member is called by the stylesheets here).
	/// </summary>
	public class StringUtilities
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-StringUtilities";

		public static readonly StringUtilities Singleton = new StringUtilities();
	}
}
