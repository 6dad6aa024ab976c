using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyveTia.Publish.Adapters.Helper.Serializers
{
    /// <summary>
    /// The request that the helper reads on stdin for GeneratePDF: {"command": "GeneratePDF", "params": {...}}, one
    /// member of params for each argument, under the argument's name.
    /// </summary>
    internal static class GeneratePDFJson
    {
        public static string Serialize(string originalDocument, string documentPath, bool singleFile, IDictionary tocStyles, IDictionary projectFiles, string pdfSettings, string pdfFilePath)
        {
            var parameters = new { originalDocument, documentPath, singleFile, tocStyles, projectFiles, pdfSettings, pdfFilePath };
            return JsonConvert.SerializeObject(new JObject { ["command"] = "GeneratePDF", ["params"] = JObject.FromObject(parameters) });
        }
    }
}
