/*
 * Comparisons a bifurcator can test; the values follow declaration order, so reordering the
 * members changes their stored numbers.
 */
using System;

namespace EmailParserBackendApi.Model
{
    [Serializable]
    public enum BifurcatorCondition
    {
        IsEqual, IsDifferent, IsGreaterThan, IsLessThan, IsGreaterOrEqualThan,
        IsLessOrEquealThan, ContainsCaseSensitive, ContainsCaseInsensitive,
        ContainsAnything, MatchesRegExp
    }
}
