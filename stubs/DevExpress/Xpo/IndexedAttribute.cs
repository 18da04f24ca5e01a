// Stands in for DevExpress XPO: IndexedAttribute, marks an indexed column.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class IndexedAttribute : Attribute
    {
    }
}
