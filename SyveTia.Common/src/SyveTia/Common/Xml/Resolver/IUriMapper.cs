using System;
using System.Collections.Generic;

namespace SyveTia.Common.Xml.Resolver
{
	/// <summary>
	/// Maps a URI of the application's own schemes (or a public identifier) onto the URIs where it
	/// may be found.
	/// </summary>
	public interface IUriMapper
	{
		/// <summary>
		/// Every URI the given one may stand for, in the order they are tried; empty when it is not mapped.
		/// </summary>
		List<Uri> PossibleMappedUris(string uriToMapAsString);

		/// <summary>
		/// The URI the given one stands for; null when it is not mapped.
		/// </summary>
		Uri MapUri(string uriToMapAsString);
	}
}
