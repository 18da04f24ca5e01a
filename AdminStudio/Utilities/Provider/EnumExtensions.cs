using System;

namespace AdminStudio.Utilities.Provider
{
    /// <summary>
    /// Enum helpers used as extension methods: text of a value's [Description] and the reverse lookup
    /// (beside GeneralUtilities, so every file that imports AdminStudio.Utilities.Provider sees them).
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
