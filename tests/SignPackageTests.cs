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
        public void SigningWithAPfxFileAddsTheSignatureAndMarksThePackageSigned()
        {
            ClientDataLayer cdl = new ClientDataLayer("Data Source=" + _catalog);
            ASCMPackage package = cdl.CreateObject<ASCMPackage>();
            package.FileName = _package;
            package.Save();
            ASCMPackageData isSigned = cdl.CreateObject<ASCMPackageData>();
            isSigned.PkgRowID_ = package;
            isSigned.StorageName = "csMsixCustomTable";
            isSigned.EntityKey = "IsSigned";
            isSigned.EntityValue = "0";
            isSigned.Save();

            string caption = null;
            bool clicked = false;
            SignPackageControl form = new SignPackageControl("Provider=SQLite;Data Source=" + _catalog, package.RowID);
            EventHandler idle = (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != form);
                if (box != null)
                {
                    // the result message: OK
                    caption = box.Text;
                    box.DialogResult = DialogResult.OK;
                }
                else if (form.Visible && !clicked)
                {
                    clicked = true;
                    ((TextEdit)form.Controls.Find("tePfxFile", true).Single()).Text = _pfx;
                    ((TextEdit)form.Controls.Find("tePassword", true).Single()).Text = "test";
                    typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(form.Controls.Find("btnSign", true).Single(), new object[] { EventArgs.Empty });
                }
            };
            Application.Idle += idle;
            try
            {
                form.ShowDialog();
            }
            finally
            {
                Application.Idle -= idle;
            }

            Assert.Equal("Sign Package", caption);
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
            ASCMPackageData saved = new ClientDataLayer("Data Source=" + _catalog)
                .FindObject<ASCMPackageData>(new BinaryOperator("EntityKey", "IsSigned"));
            Assert.Equal("1", saved.EntityValue);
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
