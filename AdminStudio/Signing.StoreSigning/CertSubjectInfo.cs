namespace AdminStudio.Signing.StoreSigning
{
    /// <summary>
    /// A certificate of a certificate store as the signing dialog lists it: its subject, thumbprint and issuer.
    /// </summary>
    public class CertSubjectInfo
    {
        public CertSubjectInfo(string subject, string subjectThumbPrint, string issuer)
        {
            Subject = subject;
            SubjectThumbPrint = subjectThumbPrint;
            Issuer = issuer;
        }

        public string Subject { get; private set; }

        public string SubjectThumbPrint { get; private set; }

        public string Issuer { get; private set; }

        /// <summary>
        /// The subject's common name (CN=...), or the whole subject when it has none.
        /// </summary>
        public string SubjectCommonName()
        {
            foreach (string part in Subject.Split(','))
            {
                string trimmed = part.Trim();
                if (trimmed.StartsWith("CN=", System.StringComparison.OrdinalIgnoreCase))
                {
                    return trimmed.Substring(3).Trim('"');
                }
            }
            return Subject;
        }

        public override string ToString()
        {
            return SubjectCommonName() + " (" + SubjectThumbPrint + ")";
        }
    }
}
