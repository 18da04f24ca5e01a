namespace AdminStudio.Utilities
{
    /// <summary>
    /// Logical connector between two clauses of an expression.
    /// </summary>
    public enum ConnectorOperator
    {
        None,
        AND,
        OR,
        And = AND,
        Or = OR
    }
}
