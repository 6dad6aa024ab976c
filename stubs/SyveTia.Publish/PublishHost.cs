// Stands in for the publishing host program, which is not in the repo: the little of it that a tool adapter
// needs. It finds the adapter class in a plug-in assembly by its ToolAdapter attribute and creates it,
// registers its URI mapping as the IUriMapper service, and is the application and the progress it hands
// in. The real host validates the plug-in's licence before it uses it; the licence provider grants none
// here, so whatever runs through this host runs behind that check. EvaluationOnly is always true.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using SyveTia.Common;
using SyveTia.Common.Xml.Resolver;
using SyveTia.License;
using SyveTia.Publish.ToolAdapter.Api;

namespace SyveTia.Publish.Host
{
  public class PublishHost : ISyveTiaLicensedApplication, IUriMapper, IProgress
  {
    private readonly Dictionary<string, List<string>> mRoots = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

    public bool Abort { get; set; }

    public bool EvaluationOnly()
    {
      return true;
    }

    /// <summary>Maps "scheme:rest" onto folder/rest; a scheme mapped to several folders tries them in order.</summary>
    public void MapScheme(string scheme, string folder)
    {
      if (!mRoots.TryGetValue(scheme, out List<string> folders))
      {
        mRoots[scheme] = folders = new List<string>();
      }
      folders.Add(Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar);
    }

    public List<Uri> PossibleMappedUris(string uriToMapAsString)
    {
      int colon = uriToMapAsString.IndexOf(':');
      if (colon <= 0 || !mRoots.TryGetValue(uriToMapAsString.Substring(0, colon), out List<string> folders))
      {
        return new List<Uri>();
      }
      string rest = uriToMapAsString.Substring(colon + 1);
      return folders.Select(folder => new Uri(new Uri(folder), rest)).ToList();
    }

    /// <summary>The first mapped URI that exists, else the first one; null for a URI of no mapped scheme.</summary>
    public Uri MapUri(string uriToMapAsString)
    {
      List<Uri> uris = PossibleMappedUris(uriToMapAsString);
      return uris.FirstOrDefault(uri => File.Exists(uri.LocalPath) || Directory.Exists(uri.LocalPath)) ?? uris.FirstOrDefault();
    }

    /// <summary>Creates the tool adapter of the assembly and calls its Create, as the host does on loading it.</summary>
    public IToolAdapter LoadToolAdapter(Assembly assembly, Dictionary<string, string> configuration)
    {
      SyveTiaContainerApplication.AddService<IUriMapper>(this);
      Type type = assembly.GetTypes().First(t => t.IsDefined(typeof(ToolAdapterAttribute), false));
      IToolAdapter adapter = (IToolAdapter)Activator.CreateInstance(type, true);
      if (!adapter.Create(this, configuration))
      {
        throw new InvalidOperationException(type.Name + " was not created.");
      }
      return adapter;
    }
  }
}
