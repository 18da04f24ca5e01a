// Stands in for DevExpress XPO: the type of a column in a query result with metadata.
namespace DevExpress.Xpo.DB
{
    public enum DBColumnType
    {
        Unknown,
        Boolean,
        Byte,
        SByte,
        Char,
        Decimal,
        Double,
        Single,
        Int32,
        UInt32,
        Int16,
        UInt16,
        Int64,
        UInt64,
        String,
        DateTime,
        Guid,
        TimeSpan,
        ByteArray
    }
}
