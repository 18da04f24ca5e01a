using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control.MsixSigning;
using AdminStudio.SCCM.Control.MsixSigning.PfxCertificateInfo;
using AdminStudio.SCCM.Control.MsixSigning.SignPackageService;
using AdminStudio.SCCM.Model;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using Xunit;

namespace AdminStudio.Tests
{
    public class SignPackageTests : IDisposable
    {
        readonly string _catalog = Path.GetTempFileName();
        readonly string _package = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".msix");
        readonly string _pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Sign", "signer.pfx");

        public SignPackageTests()
        {
            using (ZipArchive zip = ZipFile.Open(_package, ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry("AppxManifest.xml").Open()))
                writer.Write("<Package/>");
        }

        public void Dispose()
        {
            File.Delete(_catalog);
            File.Delete(_package);
        }

        [Fact]
        public void SigningWithAPfxFileAddsASignatureMadeWithItsCertificate()
        {
            // as the control's Sign button does for a .pfx file
            SignPackageResult result = new SignPackageService().SignPackage(new PfxFileInfo(_pfx, "test"), _package);
            Assert.Equal(SignResultType.Succeeded, result.SignResultType);
            using (ZipArchive zip = ZipFile.OpenRead(_package))
            using (Stream entry = zip.GetEntry("AppxSignature.p7x").Open())
            using (MemoryStream signature = new MemoryStream())
            {
                entry.CopyTo(signature);
                SignedCms cms = new SignedCms();
                cms.Decode(signature.ToArray());
                X509Certificate2 signer = new X509Certificate2(_pfx, "test");
                cms.CheckSignature(new X509Certificate2Collection(signer), true);
                Assert.Equal(signer.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);
            }
        }

        [Fact]
        public void AWrongPfxPasswordFailsAndLeavesThePackageUnsigned()
        {
            SignPackageResult result = new SignPackageService().SignPackage(new PfxFileInfo(_pfx, "wrong"), _package);

            Assert.Equal(SignResultType.Failed, result.SignResultType);
            using (ZipArchive zip = ZipFile.OpenRead(_package))
                Assert.Null(zip.GetEntry("AppxSignature.p7x"));
        }
    }
}
