using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace EmailParserFrontendApp.ApiClient.Model
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model", Name = "RunCondition")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum RunCondition
    {
        /// <summary>
        /// Runs after the parser.
        /// </summary>
        [EnumMember]
        AfterParser,

        /// <summary>
        /// Runs after the source.
        /// </summary>
        [EnumMember]
        AfterSource,

        /// <summary>
        /// Runs after the filter if the filter has passed.
        /// </summary>
        [EnumMember]
        AfterFilterPassed,

        /// <summary>
        /// Runs after the filter if the filter has not passed.
        /// </summary>
        [EnumMember]
        AfterFilterNotPassed,

        /// <summary>
        /// Runs after another action.
        /// </summary>
        [EnumMember]
        AfterAction,

        /// <summary>
        /// Runs after being called by a CS or JS action.
        /// </summary>
        [EnumMember]
        AfterCalledByActionCsOrJs,

        /// <summary>
        /// Runs after another action if the condition is met (true).
        /// </summary>
        [EnumMember]
        AfterActionConditionMet,

        /// <summary>
        /// Runs after another action if the condition is not met (false).
        /// </summary>
        [EnumMember]
        AfterActionConditionNotMet,

        /// <summary>
        /// Run condition is not set.
        /// </summary>
        [EnumMember]
        NotSet
    }
}
