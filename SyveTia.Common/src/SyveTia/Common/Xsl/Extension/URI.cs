using System;
using SyveTia.Common.Xml.Resolver;

namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// URIs of the application's schemes for the stylesheets and the tools, resolved through the resolver it is given.
	/// </summary>
	public class URI
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-URI";

		private readonly ExtendedUrlResolver mResolver;

		public URI(ExtendedUrlResolver resolver)
		{
			mResolver = resolver;
		}

		/// <summary>
		/// The local path that the URI resolves to; empty when it resolves to no file URI.
		/// </summary>
		public string AsFilePath(string uri)
		{
			Uri resolved = mResolver.ResolveAbsoluteUri(uri);
			return resolved != null && resolved.IsFile ? resolved.LocalPath : string.Empty;
		}
	}
}
