using System;
using System.Xml;

namespace SyveTia.Common.Xml.Resolver
{
	/// <summary>
	/// An XmlResolver that can also tell where an absolute URI of the application's schemes is found.
	/// </summary>
	public abstract class ExtendedUrlResolver : XmlUrlResolver
	{
		/// <summary>
		/// The URI that the given absolute URI stands for; null when it cannot be resolved.
		/// </summary>
		public abstract Uri ResolveAbsoluteUri(string absoluteUriString);
	}
}
