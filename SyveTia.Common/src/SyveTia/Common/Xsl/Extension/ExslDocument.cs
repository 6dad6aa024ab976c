using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace SyveTia.Common.Xsl.Extension
{
	/// <summary>
	/// Writes result documents for the stylesheets, as exsl:document does; a relative path is taken against the base URI through the resolver.
	/// </summary>
	public class ExslDocument
	{
		public static readonly string NameSpace = "urn:SyveTia-Xsl-ExslDocument";

		private readonly XmlResolver mResolver;
		private readonly Uri mBaseUri;

		public ExslDocument(string dataDirectory, XmlResolver resolver, Uri baseUri, int memoryThreshold)
		{
			mResolver = resolver;
			mBaseUri = baseUri;
		}

		/// <summary>
		/// Writes the nodes to the file at path (its folder is made when missing) and returns an empty string.
		/// </summary>
		public string Document(XPathNodeIterator nodes, string path)
		{
			string filePath = mResolver.ResolveUri(mBaseUri, path).LocalPath;
			Directory.CreateDirectory(Path.GetDirectoryName(filePath));
			using (XmlWriter writer = XmlWriter.Create(filePath, new XmlWriterSettings { Indent = true }))
			{
				while (nodes.MoveNext())
				{
					writer.WriteNode(nodes.Current, false);
				}
			}
			return string.Empty;
		}
	}
}
