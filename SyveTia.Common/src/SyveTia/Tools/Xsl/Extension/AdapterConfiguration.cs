using System.Collections.Generic;

namespace SyveTia.Tools.Xsl.Extension
{
	/// <summary>
	/// The tool adapter's configuration as the stylesheets see it (no member is called by the stylesheets here).
	/// </summary>
	public class AdapterConfiguration
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-AdapterConfiguration";

		public AdapterConfiguration(Dictionary<string, string> configuration)
		{
		}
	}
}
