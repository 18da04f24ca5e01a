// Stands in for DevExpress XPO: NonPersistentAttribute, marks a class or property that is not stored.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, Inherited = false)]
    public sealed class NonPersistentAttribute : Attribute
    {
    }
}
