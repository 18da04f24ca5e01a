using System.Collections.Generic;
using System.Linq;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Helpers on any value used as extension methods.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// True when <paramref name="value"/> equals one of <paramref name="values"/>.
        /// </summary>
        public static bool In<T>(this T value, params T[] values)
        {
            return values.Contains(value, EqualityComparer<T>.Default);
        }

        public static bool IsNull<T>(this T value) where T : class
        {
            return value == null;
        }
    }
}
