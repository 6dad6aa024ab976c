namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// The node-set extension object of the stylesheets (no member is called by the stylesheets here).
	/// </summary>
	public class NodeSet
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-NodeSet";
	}
}
