namespace AdminStudio.Utilities
{
    /// <summary>
    /// Data type of a global condition's value. An expression condition (saved as Expression) is true or false: the
    /// requirement wizard offers it the operators and values of a Boolean.
    /// </summary>
    public enum DataType
    {
        String,
        Numeric,
        DateTime,
        Version,
        Boolean,
        Bool = Boolean,
        Expression = Boolean,
        Permission,
        StringArray,
        NumericArray
    }
}
