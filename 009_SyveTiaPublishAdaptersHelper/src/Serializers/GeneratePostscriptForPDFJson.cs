using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyveTia.Publish.Adapters.Helper.Serializers
{
    /// <summary>
    /// The request that the helper reads on stdin for GeneratePostScriptForPDF: {"command": "GeneratePostScriptForPDF", "params": {...}}, one
    /// member of params for each argument, under the argument's name.
    /// </summary>
    internal static class GeneratePostscriptForPDFJson
    {
        public static string Serialize(string originalDocumentPath, string documentPath, int pageNumberOffset, bool singleFile, IDictionary tocStyles, IDictionary projectFiles, string postscriptFilePath)
        {
            var parameters = new { originalDocumentPath, documentPath, pageNumberOffset, singleFile, tocStyles, projectFiles, postscriptFilePath };
            return JsonConvert.SerializeObject(new JObject { ["command"] = "GeneratePostScriptForPDF", ["params"] = JObject.FromObject(parameters) });
        }
    }
}
