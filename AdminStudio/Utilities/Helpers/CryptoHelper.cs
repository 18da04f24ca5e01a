using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace AdminStudio.Utilities.Helpers
{
    /// <summary>
    /// Encryption of the secrets (passwords) the product keeps in the catalog.
    /// </summary>
    public static class CryptoHelper
    {
        private static readonly byte[] Key = Encoding.UTF8.GetBytes("AdminStudio.Catalog.Credentials!");

        /// <summary>
        /// AES-256 of the UTF-8 text with a random IV; returns Base64 of IV followed by the cipher text.
        /// </summary>
        public static string Encrypt(string plainText)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                aes.GenerateIV();
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] plain = Encoding.UTF8.GetBytes(plainText ?? string.Empty);
                    byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                    return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
                }
            }
        }
    }
}
