using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyveTia.Publish.Adapters.Helper.Serializers
{
    /// <summary>
    /// The request that the helper reads on stdin for GetBookComponents: {"command": "GetBookComponents", "params": {...}}, one
    /// member of params for each argument, under the argument's name.
    /// </summary>
    internal static class GetBookComponentsJson
    {
        public static string Serialize(string documentPath, IList filesList)
        {
            var parameters = new { documentPath, filesList };
            return JsonConvert.SerializeObject(new JObject { ["command"] = "GetBookComponents", ["params"] = JObject.FromObject(parameters) });
        }
    }
}
