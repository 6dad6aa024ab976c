using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyveTia.Publish.Adapters.Helper.Serializers
{
    /// <summary>
    /// The request that the helper reads on stdin for GenerateXML: {"command": "GenerateXML", "params": {...}}, one
    /// member of params for each argument, under the argument's name.
    /// </summary>
    internal static class GenerateXMLJson
    {
        public static string Serialize(string documentPath, string originalDocumentPath, string xmlPath)
        {
            var parameters = new { documentPath, originalDocumentPath, xmlPath };
            return JsonConvert.SerializeObject(new JObject { ["command"] = "GenerateXML", ["params"] = JObject.FromObject(parameters) });
        }
    }
}
