using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace AdminStudio.Utilities.Enumeration
{
    /// <summary>
    /// Base of a class-based enumeration: each value is a public static readonly field of the derived class.
    /// </summary>
    public abstract class Enumeration<T> where T : Enumeration<T>
    {
        protected Enumeration()
        {
        }

        protected Enumeration(int value, string displayName)
        {
            Value = value;
            DisplayName = displayName;
        }

        public int Value { get; }

        public string DisplayName { get; }

        /// <summary>
        /// The values declared by <typeparamref name="T"/>, in declaration order.
        /// </summary>
        public static IEnumerable<T> GetAll()
        {
            return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Where(field => typeof(T).IsAssignableFrom(field.FieldType))
                .Select(field => (T)field.GetValue(null));
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
