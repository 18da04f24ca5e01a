// Stands in for DevExpress XPO: PersistentAttribute, marks the table or column name of a persistent class or property.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, Inherited = false)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute(string mapTo = null)
        {
            MapTo = mapTo;
        }

        public string MapTo { get; private set; }
    }
}
