using System;

namespace SyveTia.Common.Xml.Resolver
{
	/// <summary>
	/// Resolves through an IUriMapper: a URI or public identifier that the mapper knows goes where
	/// it maps; anything else is resolved against the base URI as XmlUrlResolver does, and the
	/// result is mapped again.
	/// </summary>
	public class MappingUrlResolver : ExtendedUrlResolver
	{
		private readonly IUriMapper mMapper;
		private readonly Uri mBaseUri;

		public MappingUrlResolver(IUriMapper mapper, Uri baseUri)
		{
			mMapper = mapper;
			mBaseUri = baseUri;
		}

		public override Uri ResolveUri(Uri baseUri, string relativeUri)
		{
			Uri mapped = string.IsNullOrEmpty(relativeUri) ? null : mMapper.MapUri(relativeUri);
			if (mapped != null)
			{
				return mapped;
			}
			Uri resolved = base.ResolveUri(baseUri ?? mBaseUri, relativeUri);
			return mMapper.MapUri(resolved.AbsoluteUri) ?? resolved;
		}

		public override Uri ResolveAbsoluteUri(string absoluteUriString)
		{
			Uri mapped = mMapper.MapUri(absoluteUriString);
			if (mapped == null)
			{
				Uri.TryCreate(absoluteUriString, UriKind.Absolute, out mapped);
			}
			return mapped;
		}
	}
}
