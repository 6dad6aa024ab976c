namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// The units extension object of the stylesheets, one shared instance (no member is called by the stylesheets here).
	/// </summary>
	public class Units
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-Units";

		public static readonly Units Singleton = new Units();
	}
}
