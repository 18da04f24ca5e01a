using System;
using System.Collections.Generic;
using System.Linq;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// String helpers used as extension methods.
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNullOrEmptyOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Ordinal comparison ignoring case; two nulls are equal, null and a string are not.
        /// </summary>
        public static bool EqualsIgnoreCase(this string value, string other)
        {
            return string.Equals(value, other, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Whether <paramref name="value"/> holds one of <paramref name="parts"/> (ordinal, or ignoring case); false for a null value.
        /// </summary>
        public static bool ContainsAny(this string value, IEnumerable<string> parts, bool ignoreCase)
        {
            StringComparison comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return value != null && parts.Any(part => value.IndexOf(part, comparison) >= 0);
        }
    }
}
