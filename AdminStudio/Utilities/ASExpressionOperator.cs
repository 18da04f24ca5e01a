namespace AdminStudio.Utilities
{
    /// <summary>
    /// Operator of a requirement or detection clause expression (ConfigMgr expression operators). The values are those
    /// the custom requirement editor lists the catalog's operator definitions by (CustomRequirementDataControl.GetOperators);
    /// a requirement without an operator has NA.
    /// </summary>
    public enum ASExpressionOperator
    {
        NA,
        ArrayEquals,
        BeginsWith = 3,
        Between,
        Contains,
        EndsWith,
        GreaterThanEquals,
        GreaterThan,
        Equals,
        LesserThanEquals,
        LessThan,
        NoneOf,
        NotBeginsWith,
        NotContains = 15,
        NotEndsWith,
        NotEquals,
        OneOf,
        Exist,
        Matches,
        NotMatches,
        GListIn,
        IsEquals
    }
}
