/*
 * Picks the bifurcator's left operand: a field expression, the last action's output, or the whole
 * email.
 */
using System;

namespace EmailParserBackendApi.Model
{
    [Serializable]
    public enum BifurcatorLeftSideType
    {
        FieldExpression, LastActionOutput, FullEmailOutput
    }
}
