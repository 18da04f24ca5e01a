/*
 * Has one method, which builds and returns a PfxCertificateInfo.PfxCertificate.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace AdminStudio.SCCM.Control.MsixSigning
{
    public interface IPfxCertificateModelBinder
    {
        PfxCertificateInfo.PfxCertificate BuildCertificateInfo();
    }
}
