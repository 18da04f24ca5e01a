namespace AdminStudio.Utilities
{
    /// <summary>
    /// Data type of a global condition's value.
    /// </summary>
    public enum DataType
    {
        String,
        Numeric,
        DateTime,
        Version,
        Boolean,
        Bool = Boolean,
        Permission,
        StringArray,
        NumericArray,
        Expression
    }
}
