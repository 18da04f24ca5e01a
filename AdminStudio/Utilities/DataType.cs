namespace AdminStudio.Utilities
{
    /// <summary>
    /// Data type of a global condition's value. An expression condition (saved as Expression) is true or false: the
    /// requirement wizard offers it the operators and values of a Boolean. The requirement wizard checks a value by the
    /// name ToString gives: Integer, DateAndTime, Boolean, IntegerArray. ToString finds a value's name by a binary search
    /// of the values in declared order, which these places of the other names give.
    /// </summary>
    public enum DataType
    {
        String,
        Numeric,
        Integer = Numeric,
        DateTime,
        DateAndTime = DateTime,
        Version,
        Boolean,
        Bool = Boolean,
        Expression = Boolean,
        Permission,
        StringArray,
        IntegerArray,
        NumericArray = IntegerArray
    }
}
