/*
 * Names the certificate sources, a file or a store, plus None, each with display text, and numbers
 * the signing outcomes, where Unknown is -1 and Succeeded is 0.
 */
using System.ComponentModel;

namespace AdminStudio.SCCM.Control.MsixSigning
{
    internal enum PfxCertificateInfoType
    {
        [Description("None")]
        None = 0,

        [Description("Certificate File (.pfx)")]
        PfxFile = 1,

        [Description("Certificate Store")]
        CertificateName = 2
    }

    public enum SignResultType
    {
        Unknown = -1,
        Succeeded = 0,
        Failed = 1,
        CompletedWithWarnings = 2,
        PackageNotFound = 3,
        SignToolNotFound = 4
    }
}
