// Stands in for DevExpress XPO: DeferredDeletionAttribute, marks whether a class marks deleted rows instead of removing them.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DeferredDeletionAttribute : Attribute
    {
        public DeferredDeletionAttribute(bool enabled = true)
        {
            Enabled = enabled;
        }

        public bool Enabled { get; private set; }
    }
}
