using System;
using System.IO;
using System.Security.Cryptography;

namespace AdminStudio.Utilities.Provider.Win32
{
    /// <summary>
    /// File checksums through the system's cryptographic provider.
    /// </summary>
    public static class MD5Helper
    {
        /// <summary>
        /// MD5 of the file's content as lower-case hex (the form package feeds publish).
        /// </summary>
        public static string CalculateMd5(string filePath)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(filePath))
            {
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty).ToLowerInvariant();
            }
        }
    }
}
