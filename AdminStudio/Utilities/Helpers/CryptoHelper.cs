using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace AdminStudio.Utilities.Helpers
{
    /// <summary>
    /// Encryption of the secrets (passwords) the product keeps in the catalog, with the installation's own key:
    /// a random key made on first use and kept in the product's shared folder.
    /// </summary>
    public static class CryptoHelper
    {
        private static byte[] Key
        {
            get
            {
                string keyFile = Path.Combine(RegistryHelper.GetSharedLocation(), "CatalogCredentials.key");
                if (!File.Exists(keyFile))
                {
                    byte[] key = new byte[32];
                    using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                    {
                        random.GetBytes(key);
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(keyFile));
                    File.WriteAllBytes(keyFile, key);
                }
                return File.ReadAllBytes(keyFile);
            }
        }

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
