using System;
using System.Linq;

namespace AdminStudio.SCCM.Control.MsixSigning.PfxCertificateInfo
{
    /// <summary>
    /// A certificate of a store as the certificate name page lists it.
    /// </summary>
    public class CertSubjectInfo
    {
        private const string CommonNamePrefix = "CN=";

        private readonly string _subject;

        /// <param name="subject">The subject's distinguished name, e.g. "CN=Contoso, O=Contoso Ltd".</param>
        /// <param name="subjectThumbPrint">The certificate's thumbprint.</param>
        /// <param name="friendlyName">The certificate's friendly name.</param>
        public CertSubjectInfo(string subject, string subjectThumbPrint, string friendlyName)
        {
            _subject = subject;
            SubjectThumbPrint = subjectThumbPrint;
        }

        public string SubjectThumbPrint { get; }

        /// <summary>
        /// The subject's common name (its CN part); the whole subject when it has none.
        /// </summary>
        public string SubjectCommonName()
        {
            string commonName = (_subject ?? string.Empty).Split(',')
                .Select(part => part.Trim())
                .FirstOrDefault(part => part.StartsWith(CommonNamePrefix, StringComparison.OrdinalIgnoreCase));
            return commonName == null ? _subject : commonName.Substring(CommonNamePrefix.Length).Trim('"');
        }

        public override string ToString()
        {
            return _subject;
        }
    }
}
