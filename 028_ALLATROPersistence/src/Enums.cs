using System;

namespace ALLATRO.Persistence
{
    /// <summary>
    /// Comparison of a QLCondition. The broker's criteria handle EqualTo, GreaterThan, GreaterOrEqual,
    /// NotEqualTo, LessThan, LessOrEqual, Like, LikeStart, In and NotIn; the other spellings the
    /// callers use are the same values, so no condition is dropped.
    /// </summary>
    [Serializable]
    public enum SelectionTypes
    {
        EqualTo,
        GreaterThan,
        GreaterOrEqual,
        NotEqualTo,
        LessThan,
        LessOrEqual,
        Like,
        LikeStart,
        In,
        NotIn,

        Equal = EqualTo,
        EQUAL = EqualTo,
        EQ = EqualTo,
        Equivalent = EqualTo,
        CONSTRAINT_EQUAL = EqualTo,
        等于 = EqualTo,
        // callers pass one value with these, as an equality filter
        And = EqualTo,
        All = EqualTo,
        NONE = EqualTo,
        GreaterEqual = GreaterOrEqual,
        GreatEqual = GreaterOrEqual,
        GreaterThanOrEqual = GreaterOrEqual,
        BIGGER_THAN_OR_EQUAL_TO = GreaterOrEqual,
        NotEqual = NotEqualTo,
        LassEqual = LessOrEqual,
        LESS_THAN_OR_EQUAL_TO = LessOrEqual,
        Contain = Like,
        包含 = Like,
        CONSTRAINT_CONTAIN = Like,
        StartWith = LikeStart,
        CONSTRAINT_START_WITH = LikeStart,
        IN = In,
        CONSTRAINT_IN = In,
        在其中 = In,
    }

    /// <summary>How a condition or group joins the ones before it.</summary>
    [Serializable]
    public enum BooleanOperatorType
    {
        And,
        Or,
    }

    /// <summary>First argument of FKColumnPairAttribute in place of the ordinal.</summary>
    [Serializable]
    public enum JoinType
    {
        Inner,
    }

    /// <summary>Database type names of TableAttribute (given there as a string).</summary>
    public static class DatabaseType
    {
        public const string MsSqlServer = "MsSqlServer";
    }
}
