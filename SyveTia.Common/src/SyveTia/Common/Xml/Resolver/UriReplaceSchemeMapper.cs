using System;
using System.Collections.Generic;

namespace SyveTia.Common.Xml.Resolver
{
	/// <summary>
	/// Rewrites a registered scheme to its replacement URI ("a:x/y" with a → "b:c/" becomes
	/// "b:c/x/y") and hands every URI on to the base mapper.
	/// </summary>
	public class UriReplaceSchemeMapper : IUriMapper
	{
		private readonly IUriMapper mBaseMapper;
		private readonly Dictionary<string, Uri> mReplacements = new Dictionary<string, Uri>(StringComparer.OrdinalIgnoreCase);

		public UriReplaceSchemeMapper(IUriMapper baseMapper)
		{
			mBaseMapper = baseMapper;
		}

		public void RegisterReplacementSchemeUri(string scheme, Uri replacement)
		{
			mReplacements[scheme] = replacement;
		}

		public List<Uri> PossibleMappedUris(string uriToMapAsString)
		{
			return mBaseMapper.PossibleMappedUris(Replace(uriToMapAsString));
		}

		public Uri MapUri(string uriToMapAsString)
		{
			return mBaseMapper.MapUri(Replace(uriToMapAsString));
		}

		private string Replace(string uriString)
		{
			int colon = uriString.IndexOf(':');
			if (colon > 0 && mReplacements.TryGetValue(uriString.Substring(0, colon), out Uri replacement))
			{
				return replacement.OriginalString + uriString.Substring(colon + 1);
			}
			return uriString;
		}
	}
}
