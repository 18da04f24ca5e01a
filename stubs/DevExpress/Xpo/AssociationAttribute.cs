// Stands in for DevExpress XPO: AssociationAttribute, marks one side of a one-to-many association.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name = null)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
