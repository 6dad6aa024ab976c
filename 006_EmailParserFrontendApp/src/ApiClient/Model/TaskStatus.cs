using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace EmailParserFrontendApp.ApiClient.Model
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model", Name = "TaskStatus")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum TaskStatus
    {
        [EnumMember]
        Running,
        [EnumMember]
        Finished,
        [EnumMember]
        Errored
    }
}
