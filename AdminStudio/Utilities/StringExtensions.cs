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
    }
}
