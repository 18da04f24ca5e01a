// Stands in for DevExpress XPO: AggregatedAttribute, marks an association whose objects are deleted with their owner.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class AggregatedAttribute : Attribute
    {
    }
}
