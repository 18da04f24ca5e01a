// Stands in for DevExpress XPO: KeyAttribute, marks the key property of a persistent class.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute(bool autoGenerate = false)
        {
            AutoGenerate = autoGenerate;
        }

        public bool AutoGenerate { get; private set; }
    }
}
