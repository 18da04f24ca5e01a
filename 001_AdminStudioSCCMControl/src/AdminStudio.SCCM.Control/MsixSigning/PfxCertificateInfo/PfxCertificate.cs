namespace AdminStudio.SCCM.Control.MsixSigning.PfxCertificateInfo
{
    /// <summary>
    /// The certificate an MSIX package is signed with, as the signing page's certificate control describes it.
    /// </summary>
    public abstract class PfxCertificate
    {
    }
}
