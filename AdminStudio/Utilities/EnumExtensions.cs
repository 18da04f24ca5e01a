using System;
using AdminStudio.Utilities.Provider;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Enum helpers used as extension methods: text of a value's [Description] and the reverse lookup.
    /// </summary>
    public static class EnumExtensions
    {
        public static string GetEnumDescription(this Enum value)
        {
            return GeneralUtilities.GetEnumDescription(value);
        }

        public static T GetEnumFromDescription<T>(this string description, T defaultValue)
        {
            return GeneralUtilities.GetEnumFromDescription(description, defaultValue);
        }
    }
}
