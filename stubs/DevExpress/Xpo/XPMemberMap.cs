// Stands in for DevExpress XPO: the mapping of one persistent property to its column.
using System;
using System.Reflection;

namespace DevExpress.Xpo
{
    internal sealed class XPMemberMap
    {
        public XPMemberMap(PropertyInfo property)
        {
            Property = property;
            PersistentAttribute persistent = property.GetCustomAttribute<PersistentAttribute>();
            Column = persistent != null && persistent.MapTo != null ? persistent.MapTo : property.Name;
            KeyAttribute key = property.GetCustomAttribute<KeyAttribute>(true);
            IsKey = key != null;
            AutoGenerate = key != null && key.AutoGenerate;
            AssociationAttribute association = property.GetCustomAttribute<AssociationAttribute>();
            AssociationName = association == null ? null : association.Name ?? string.Empty;
        }

        public PropertyInfo Property { get; private set; }

        public string Name
        {
            get { return Property.Name; }
        }

        public string Column { get; private set; }

        public bool IsKey { get; private set; }

        public bool AutoGenerate { get; private set; }

        public string AssociationName { get; private set; }

        public XPClassMap ReferenceMap
        {
            get { return typeof(XPBaseObject).IsAssignableFrom(Property.PropertyType) ? XPClassMap.Get(Property.PropertyType) : null; }
        }

        public string SqlType
        {
            get
            {
                XPClassMap reference = ReferenceMap;
                if (reference != null)
                {
                    return reference.Key.SqlType;
                }
                Type type = Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType;
                if (type.IsEnum || type == typeof(bool) || type == typeof(byte) || type == typeof(sbyte) || type == typeof(short)
                    || type == typeof(ushort) || type == typeof(int) || type == typeof(uint) || type == typeof(long) || type == typeof(ulong))
                {
                    return "INTEGER";
                }
                if (type == typeof(double) || type == typeof(float))
                {
                    return "REAL";
                }
                if (type == typeof(decimal))
                {
                    return "NUMERIC";
                }
                if (type == typeof(DateTime))
                {
                    return "DATETIME";
                }
                if (type == typeof(Guid))
                {
                    return "GUID";
                }
                if (type == typeof(byte[]))
                {
                    return "BLOB";
                }
                return type == typeof(string) || type == typeof(char) ? "TEXT" : null;
            }
        }

        public object GetValue(XPBaseObject obj)
        {
            return XPClassMap.ToDbValue(Property.GetValue(obj));
        }

        public void SetValue(XPBaseObject obj, object value)
        {
            Property.SetValue(obj, XPClassMap.FromDbValue(value, Property.PropertyType));
        }
    }
}
