/*
 * Describes a calculation as a function name, its string arguments and an optional custom script.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obretec.Controls.ASP
{
    [DataContract]
    class Calculate
    {
        [DataMember]
        public string func { get; set; }

        /// <summary>
        /// params is a C# keyword, so JSON maps this property to that name.
        /// </summary>
        [JsonProperty("params")]
        [DataMember]
        public List<string> _params { get; set; }

        [DataMember]
        public string customScript { get; set; }
    }
}
