// Stands in for DevExpress XPO: the mapping of a persistent class to its table.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo
{
    // The classes of a hierarchy share the table of its first persistent class; the ObjectType column holds the class of each row.
    internal sealed class XPClassMap
    {
        public const string ObjectTypeColumn = "ObjectType";

        static readonly Dictionary<Type, XPClassMap> Maps = new Dictionary<Type, XPClassMap>();

        XPClassMap(Type type)
        {
            Type = type;
            Type root = type;
            while (IsPersistent(root.BaseType))
            {
                root = root.BaseType;
            }
            PersistentAttribute persistent = root.GetCustomAttribute<PersistentAttribute>(false);
            // A derived class is stored in the table of its first persistent base here, unlike
            // XPO, whose default inheritance mapping gives each persistent class its own table.
            Table = persistent != null && persistent.MapTo != null ? persistent.MapTo : root.Name;
            RootType = root;
            Dictionary<string, PropertyInfo> properties = new Dictionary<string, PropertyInfo>();
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo known;
                if (!properties.TryGetValue(property.Name, out known) || property.DeclaringType.IsSubclassOf(known.DeclaringType))
                {
                    properties[property.Name] = property;
                }
            }
            Members = new List<XPMemberMap>();
            Collections = new List<PropertyInfo>();
            foreach (PropertyInfo property in properties.Values)
            {
                if (property.DeclaringType.Assembly == typeof(XPBaseObject).Assembly && property.Name != "Oid"
                    || property.GetIndexParameters().Length > 0 || property.IsDefined(typeof(NonPersistentAttribute), false))
                {
                    continue;
                }
                if (typeof(XPCollection).IsAssignableFrom(property.PropertyType))
                {
                    if (property.IsDefined(typeof(AssociationAttribute)))
                    {
                        Collections.Add(property);
                    }
                    continue;
                }
                XPMemberMap member = new XPMemberMap(property);
                if (property.GetSetMethod(true) != null && (member.IsKey || typeof(XPBaseObject).IsAssignableFrom(property.PropertyType) || member.SqlType != null))
                {
                    Members.Add(member);
                }
            }
            Key = Members.FirstOrDefault(m => m.IsKey);
            if (Key == null)
            {
                throw new InvalidOperationException("The persistent class " + type.FullName + " has no key property");
            }
            Type[] types;
            try
            {
                types = root.Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }
            Types = types.Where(t => t == type || t.IsSubclassOf(type)).ToList();
        }

        public Type Type { get; private set; }

        public Type RootType { get; private set; }

        public string Table { get; private set; }

        public XPMemberMap Key { get; private set; }

        public List<XPMemberMap> Members { get; private set; }

        public List<PropertyInfo> Collections { get; private set; }

        // The class and the classes derived from it, whose rows a query on the class returns.
        public List<Type> Types { get; private set; }

        public static XPClassMap Get(Type type)
        {
            lock (Maps)
            {
                XPClassMap map;
                if (!Maps.TryGetValue(type, out map))
                {
                    map = new XPClassMap(type);
                    Maps[type] = map;
                }
                return map;
            }
        }

        static bool IsPersistent(Type type)
        {
            return type != null && type.IsSubclassOf(typeof(XPBaseObject)) && type.Assembly != typeof(XPBaseObject).Assembly
                && !type.IsDefined(typeof(NonPersistentAttribute), false);
        }

        public XPMemberMap FindMember(string name)
        {
            return Members.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase))
                ?? Members.FirstOrDefault(m => string.Equals(m.Column, name, StringComparison.OrdinalIgnoreCase));
        }

        public string ColumnOf(string name)
        {
            XPMemberMap member = FindMember(name);
            return member == null ? name : member.Column;
        }

        // The condition that keeps the rows of this class and its derived classes, or null when all rows of the table fit.
        public string TypeCondition()
        {
            if (Type == RootType && Types.Count == 1)
            {
                return null;
            }
            // The ObjectType column holds full type names in this stub, unlike XPO, where it holds
            // a key into the XPObjectType table.
            string names = string.Join(", ", Types.Select(t => "'" + t.FullName + "'"));
            return "([" + ObjectTypeColumn + "] IN (" + names + ")" + (Type == RootType ? " OR [" + ObjectTypeColumn + "] IS NULL)" : ")");
        }

        public Type TypeOfRow(object objectType)
        {
            string name = objectType as string;
            return name == null ? Type : Types.FirstOrDefault(t => t.FullName == name) ?? Type;
        }

        public static object ToDbValue(object value)
        {
            XPBaseObject obj = value as XPBaseObject;
            if (obj != null)
            {
                return Get(obj.GetType()).Key.GetValue(obj);
            }
            if (value is Enum || value is bool)
            {
                return Convert.ToInt64(value);
            }
            if (value is char)
            {
                return value.ToString();
            }
            return value == DBNull.Value ? null : value;
        }

        public static object FromDbValue(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value)
            {
                return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
            }
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                return value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, Convert.ToInt64(value));
            }
            if (target == typeof(Guid))
            {
                return value is byte[] ? new Guid((byte[])value) : Guid.Parse(value.ToString());
            }
            if (target == typeof(bool) && value is string)
            {
                string text = (string)value;
                return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            }
            if (target == typeof(DateTime) && value is string)
            {
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
