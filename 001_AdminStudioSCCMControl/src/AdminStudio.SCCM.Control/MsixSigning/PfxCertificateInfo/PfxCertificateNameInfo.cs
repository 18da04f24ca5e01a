namespace AdminStudio.SCCM.Control.MsixSigning.PfxCertificateInfo
{
    /// <summary>
    /// A certificate chosen by name from a certificate store.
    /// </summary>
    public class PfxCertificateNameInfo : PfxCertificate
    {
        public PfxCertificateNameInfo(string certificateName, Store store, string storeName)
        {
            CertificateName = certificateName;
            Store = store;
            StoreName = storeName;
        }

        /// <summary>The subject's common name.</summary>
        public string CertificateName { get; }

        /// <summary>The store location (machine or user).</summary>
        public Store Store { get; }

        /// <summary>The store's name (MY, ROOT, TRUST, CA).</summary>
        public string StoreName { get; }
    }
}
