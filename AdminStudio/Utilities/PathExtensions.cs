using System.IO;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Path helpers used as extension methods.
    /// </summary>
    public static class PathExtensions
    {
        /// <summary>
        /// Extension of the path with its dot (".zip"); "" when it has none.
        /// </summary>
        public static string path_ext(this string path)
        {
            return Path.GetExtension(path) ?? string.Empty;
        }
    }
}
