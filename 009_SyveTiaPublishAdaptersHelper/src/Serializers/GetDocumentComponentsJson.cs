using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyveTia.Publish.Adapters.Helper.Serializers
{
    /// <summary>
    /// The request that the helper reads on stdin for GetDocumentComponents: {"command": "GetDocumentComponents", "params": {...}}, one
    /// member of params for each argument, under the argument's name.
    /// </summary>
    internal static class GetDocumentComponentsJson
    {
        public static string Serialize(IList filePathList, IDictionary conditions, IDictionary conditionExpressions, IDictionary variables, IDictionary paragraphStyles, IDictionary characterStyles, IDictionary tableStyles, IDictionary markerTypes, IDictionary graphicStyles, IDictionary pageStyles, IList xrefsList)
        {
            var parameters = new { filePathList, conditions, conditionExpressions, variables, paragraphStyles, characterStyles, tableStyles, markerTypes, graphicStyles, pageStyles, xrefsList };
            return JsonConvert.SerializeObject(new JObject { ["command"] = "GetDocumentComponents", ["params"] = JObject.FromObject(parameters) });
        }
    }
}
