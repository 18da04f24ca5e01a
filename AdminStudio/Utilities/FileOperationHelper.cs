using System;
using System.IO;
using System.IO.Compression;
using AdminStudio.Logger;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// File operations of the import wizard's package feed downloads.
    /// </summary>
    public static class FileOperationHelper
    {
        /// <summary>
        /// Extracts a zip file into a folder of its name beside it and returns that folder;
        /// "" (logged) when the file cannot be extracted.
        /// </summary>
        public static string ExtractFiles(string zipPath)
        {
            string folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(zipPath)), Path.GetFileNameWithoutExtension(zipPath));
            try
            {
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
                ZipFile.ExtractToDirectory(zipPath, folder);
                return folder;
            }
            catch (Exception e) when (e is IOException || e is InvalidDataException || e is UnauthorizedAccessException)
            {
                Logging.logger.Error($"Cannot extract {zipPath}: {e.Message}");
                return string.Empty;
            }
        }

        /// <summary>
        /// Deletes the file if it exists; a failure is logged, not thrown.
        /// </summary>
        public static void DeleteFile(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                Logging.logger.Warn($"Cannot delete {filePath}: {e.Message}");
            }
        }
    }
}
