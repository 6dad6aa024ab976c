using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyveTia.Publish.Adapters.Helper.Serializers
{
    /// <summary>
    /// The request that the helper reads on stdin for DuplicateDocumentAndApplySettings: {"command": "DuplicateDocumentAndApplySettings", "params": {...}}, one
    /// member of params for each argument, under the argument's name.
    /// </summary>
    internal static class DuplicateDocumentAndApplySettingsJson
    {
        public static string Serialize(string documentPath, string duplicateDocumentPath, bool reapplyListTemplates, IDictionary variables, IDictionary conditions, IDictionary conditionExpressions, IList xrefFormats, string documentType)
        {
            var parameters = new { documentPath, duplicateDocumentPath, reapplyListTemplates, variables, conditions, conditionExpressions, xrefFormats, documentType };
            return JsonConvert.SerializeObject(new JObject { ["command"] = "DuplicateDocumentAndApplySettings", ["params"] = JObject.FromObject(parameters) });
        }
    }
}
