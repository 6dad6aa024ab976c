using System;
using Newtonsoft.Json.Linq;

namespace SyveTia.Publish.Adapters.Helper
{
    /// <summary>
    /// One helper, as its map.json describes it: {"extension": ".md", "command": "helper.exe -x",
    /// "graphics": "..."}. The command is started in the helper's folder (wwhelperadapter:name/,
    /// resolved to a local folder); graphics, when given, names the helper's own image renderer.
    /// A map without an extension or a command, or whose folder does not resolve, is not valid.
    /// </summary>
    internal class HelperMapInfo
    {
        public HelperMapInfo(HelperAdapter adapter, string directoryUriAsString, JObject map)
        {
            DirectoryUriAsString = directoryUriAsString;
            Extension = (string)map["extension"];
            Cmd = (string)map["command"];
            Graphics = (string)map["graphics"];
            Uri directoryUri = adapter.ScriptEntryResolver.ResolveAbsoluteUri(directoryUriAsString);
            Directory = directoryUri != null && directoryUri.IsFile ? directoryUri.LocalPath : null;
            Valid = !string.IsNullOrEmpty(Extension) && !string.IsNullOrEmpty(Cmd) && Directory != null;
        }

        public bool Valid { get; }

        public string Extension { get; }

        public string Cmd { get; }

        public string Graphics { get; }

        public string DirectoryUriAsString { get; }

        public string Directory { get; }
    }
}
