/*
 * Signs a minimal MSIX package with a .pfx file and checks the result. The constructor writes a
 * zip holding only AppxManifest.xml under a new temp name for each test. SignPackageService must
 * add an AppxSignature.p7x entry whose CMS signature verifies with the pfx's certificate. With a
 * wrong password it must report Failed and add nothing.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using AdminStudio.SCCM.Control.MsixSigning;
using AdminStudio.SCCM.Control.MsixSigning.PfxCertificateInfo;
using AdminStudio.SCCM.Control.MsixSigning.SignPackageService;
using Xunit;

namespace AdminStudio.Tests
{
    public class SignPackageTests : IDisposable
    {
        readonly string _package = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".msix");
        /// <summary>
        /// The pfx is read from Data/Sign under the test output folder and opens with the password
        /// "test".
        /// </summary>
        readonly string _pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Sign", "signer.pfx");

        public SignPackageTests()
        {
            using (var zip = ZipFile.Open(_package, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(zip.CreateEntry("AppxManifest.xml").Open()))
                writer.Write("<Package/>");
        }

        public void Dispose()
        {
            File.Delete(_package);
        }

        [Fact]
        public void SigningWithAPfxFileAddsASignatureMadeWithItsCertificate()
        {
            // as the control's Sign button does for a .pfx file
            Assert.Equal(SignResultType.Succeeded, new SignPackageService().SignPackage(new PfxFileInfo(_pfx, "test"), _package).SignResultType);
            using (var zip = ZipFile.OpenRead(_package))
            using (var signature = new MemoryStream())
            {
                zip.GetEntry("AppxSignature.p7x").Open().CopyTo(signature);
                var cms = new SignedCms();
                cms.Decode(signature.ToArray());
                var signer = new X509Certificate2(_pfx, "test");
                // With verifySignatureOnly true, the signature is checked against the given
                // certificate without building a trust chain, so the check does not depend on the
                // machine's trusted roots.
                cms.CheckSignature(new X509Certificate2Collection(signer), true);
                Assert.Equal(signer.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);
            }
        }

        [Fact]
        public void AWrongPfxPasswordFailsAndLeavesThePackageUnsigned()
        {
            Assert.Equal(SignResultType.Failed, new SignPackageService().SignPackage(new PfxFileInfo(_pfx, "wrong"), _package).SignResultType);
            using (var zip = ZipFile.OpenRead(_package))
                Assert.Null(zip.GetEntry("AppxSignature.p7x"));
        }
    }
}
