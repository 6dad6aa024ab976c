namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// The search-and-replace extension object of the stylesheets (no member is called by the stylesheets here).
	/// </summary>
	public class MultiSearchReplaceExtension
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-MultiSearchReplaceExtension";
	}
}
