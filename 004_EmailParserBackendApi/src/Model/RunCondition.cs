/*
 * Trigger points that decide when a step runs after sources, parsers, filters or actions; NotSet
 * means none is assigned.
 */
using System;

namespace EmailParserBackendApi.Model
{
    [Serializable]
    public enum RunCondition
    {
        AfterParser, AfterSource,
        AfterFilterPassed, AfterFilterNotPassed,
        AfterAction, AfterCalledByActionCsOrJs,
        AfterActionConditionMet, AfterActionConditionNotMet,
        NotSet
    }
}
