using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyveTia.Publish.Adapters.Helper.Serializers
{
    /// <summary>
    /// The request that the helper reads on stdin for GeneratePostScriptForImage: {"command": "GeneratePostScriptForImage", "params": {...}}, one
    /// member of params for each argument, under the argument's name.
    /// </summary>
    internal static class GeneratePostscriptForImageJson
    {
        public static string Serialize(IDictionary attributes, string postScriptPath)
        {
            var parameters = new { attributes, postScriptPath };
            return JsonConvert.SerializeObject(new JObject { ["command"] = "GeneratePostScriptForImage", ["params"] = JObject.FromObject(parameters) });
        }
    }
}
