// Stands in for DevExpress XPO: OptimisticLockingAttribute, marks whether a class checks concurrent changes.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class OptimisticLockingAttribute : Attribute
    {
        public OptimisticLockingAttribute(bool enabled = true)
        {
            Enabled = enabled;
        }

        public bool Enabled { get; private set; }
    }
}
