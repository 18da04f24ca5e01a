namespace AdminStudio.Utilities
{
    /// <summary>
    /// Operator of a requirement or detection clause expression (ConfigMgr expression operators).
    /// </summary>
    public enum ASExpressionOperator
    {
        Equals,
        NotEquals,
        GreaterThanEquals,
        GreaterThan,
        LessThan,
        LesserThanEquals,
        Between,
        OneOf,
        NoneOf,
        BeginsWith,
        NotBeginsWith,
        EndsWith,
        NotEndsWith,
        Contains,
        NotContains,
        Exist,
        Matches,
        NotMatches,
        ArrayEquals,
        GListIn,
        IsEquals,
        NA
    }
}
