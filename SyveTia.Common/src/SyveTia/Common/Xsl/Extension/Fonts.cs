namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// The fonts extension object of the stylesheets (no member is called by the stylesheets here).
	/// </summary>
	public class Fonts
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-Fonts";
	}
}
