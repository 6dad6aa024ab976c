using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyveTia.Publish.Adapters.Helper.Serializers
{
    /// <summary>
    /// The request that the helper reads on stdin for GetFileIncludes: {"command": "GetFileIncludes", "params": {...}}, one
    /// member of params for each argument, under the argument's name.
    /// </summary>
    internal static class GetFileIncludesJson
    {
        public static string Serialize(string path)
        {
            var parameters = new { path };
            return JsonConvert.SerializeObject(new JObject { ["command"] = "GetFileIncludes", ["params"] = JObject.FromObject(parameters) });
        }
    }
}
