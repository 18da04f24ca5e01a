// Stands in for DevExpress XPO: DBColumn, here only the mapping between column types and .NET types.
using System;

namespace DevExpress.Xpo.DB
{
    public class DBColumn
    {
        public static Type GetType(DBColumnType type)
        {
            switch (type)
            {
                case DBColumnType.ByteArray:
                    return typeof(byte[]);
                case DBColumnType.Unknown:
                    return typeof(object);
                default:
                    return Type.GetType("System." + type);
            }
        }

        internal static DBColumnType GetColumnType(Type type)
        {
            if (type == typeof(byte[]))
            {
                return DBColumnType.ByteArray;
            }
            DBColumnType result;
            return type != null && Enum.TryParse(type.Name, out result) ? result : DBColumnType.Unknown;
        }
    }
}
