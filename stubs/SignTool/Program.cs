// Stand-in for Microsoft's SignTool: "sign /fd SHA256 (/f pfx /p password | /n name /s store [/sm]) package".
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace SignTool
{
    internal static class Program
    {
        internal const string SignatureEntry = "AppxSignature.p7x";

        /// <summary>Exit code 0: signed; 1: failed (as SignTool).</summary>
        private static int Main(string[] args)
        {
            try
            {
                if (args.Length < 2 || args[0] != "sign")
                {
                    throw new ArgumentException("usage: signtool sign /fd SHA256 (/f pfx /p password | /n name /s store [/sm]) package");
                }
                // The /fd option is never read, and the digest is always SHA-256, while SignTool
                // hashes with the algorithm /fd names.
                string package = args[args.Length - 1];
                using (X509Certificate2 certificate = Certificate(args))
                using (ZipArchive zip = ZipFile.Open(package, ZipArchiveMode.Update))
                {
                    zip.GetEntry(SignatureEntry)?.Delete();
                    // This writes a plain CMS signature over this stub's own digest of the
                    // entries, whereas SignTool writes an Authenticode signature over hashes of
                    // the package's parts.
                    SignedCms cms = new SignedCms(new ContentInfo(Digest(zip)));
                    cms.ComputeSignature(new CmsSigner(certificate));
                    using (Stream stream = zip.CreateEntry(SignatureEntry).Open())
                    {
                        byte[] signature = cms.Encode();
                        stream.Write(signature, 0, signature.Length);
                    }
                }
                Console.WriteLine("Successfully signed: " + package);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("SignTool Error: " + ex.Message);
                return 1;
            }
        }

        private static string Option(string[] args, string name)
        {
            int index = Array.IndexOf(args, name);
            return index < 0 || index + 1 >= args.Length - 1 ? null : args[index + 1];
        }

        /// <summary>The certificate of the .pfx file (/f, /p) or the store's certificate with a private key whose subject holds the name (/n, /s, /sm).</summary>
        private static X509Certificate2 Certificate(string[] args)
        {
            string pfx = Option(args, "/f");
            if (pfx != null)
            {
                return new X509Certificate2(pfx, Option(args, "/p") ?? string.Empty);
            }
            X509Store store = new X509Store(Option(args, "/s") ?? "MY", args.Contains("/sm") ? StoreLocation.LocalMachine : StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
            try
            {
                return store.Certificates.Find(X509FindType.FindBySubjectName, Option(args, "/n") ?? string.Empty, false)
                           .Cast<X509Certificate2>().FirstOrDefault(c => c.HasPrivateKey)
                       ?? throw new CryptographicException("No certificates were found that met all the given criteria.");
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>SHA-256 over the package's other entries: each entry's name and content, in name order.</summary>
        internal static byte[] Digest(ZipArchive zip)
        {
            using (SHA256 sha = SHA256.Create())
            using (CryptoStream hash = new CryptoStream(Stream.Null, sha, CryptoStreamMode.Write))
            {
                foreach (ZipArchiveEntry entry in zip.Entries.Where(e => e.FullName != SignatureEntry).OrderBy(e => e.FullName, StringComparer.Ordinal))
                {
                    byte[] name = Encoding.UTF8.GetBytes(entry.FullName);
                    hash.Write(name, 0, name.Length);
                    using (Stream content = entry.Open())
                    {
                        content.CopyTo(hash);
                    }
                }
                hash.FlushFinalBlock();
                return sha.Hash;
            }
        }
    }
}
