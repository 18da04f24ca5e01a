using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using log4net;

namespace AdminStudio.Signing.StoreSigning
{
    /// <summary>
    /// The code signing certificates of the local certificate stores: the store names are MY, ROOT, TRUST and CA, the
    /// locations Machine and User.
    /// </summary>
    public class StoreSigningService
    {
        /// <summary>
        /// The certificates of the store with a private key to sign with, as (subject, thumbprint, friendly name).
        /// </summary>
        public List<Tuple<string, string, string>> ExtractStoreSubjects(string storeName, string storeLocation, ILog log)
        {
            return Certificates(storeName, storeLocation, log)
                .Where(c => c.HasPrivateKey)
                .Select(c => Tuple.Create(c.Subject, c.Thumbprint, c.FriendlyName))
                .ToList();
        }

        /// <summary>
        /// Shows the details of the certificate of the thumbprint in the store.
        /// </summary>
        public void DisplayCertDetails(string thumbPrint, string storeName, string storeLocation, ILog log)
        {
            X509Certificate2 certificate = Certificates(storeName, storeLocation, log).FirstOrDefault(c => string.Equals(c.Thumbprint, thumbPrint, StringComparison.OrdinalIgnoreCase));
            if (certificate == null)
            {
                log.Warn("Certificate " + thumbPrint + " not found in store " + storeName);
                return;
            }
            MessageBox.Show(certificate.ToString(true), "Certificate Details", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The certificates of the store at the location (Machine or User; both when the location names neither).
        /// </summary>
        private static List<X509Certificate2> Certificates(string storeName, string storeLocation, ILog log)
        {
            List<X509Certificate2> certificates = new List<X509Certificate2>();
            foreach (StoreLocation location in Locations(storeLocation))
            {
                try
                {
                    X509Store store = new X509Store(storeName, location);
                    store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                    certificates.AddRange(store.Certificates.Cast<X509Certificate2>());
                    store.Close();
                }
                catch (Exception ex)
                {
                    log.Error("Cannot read certificate store " + storeName + " (" + location + ")", ex);
                }
            }
            return certificates;
        }

        private static IEnumerable<StoreLocation> Locations(string storeLocation)
        {
            if (string.Equals(storeLocation, "Machine", StringComparison.OrdinalIgnoreCase))
            {
                return new[] { StoreLocation.LocalMachine };
            }
            if (string.Equals(storeLocation, "User", StringComparison.OrdinalIgnoreCase))
            {
                return new[] { StoreLocation.CurrentUser };
            }
            return new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine };
        }
    }
}
