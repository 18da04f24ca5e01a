using System.IO;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using Xunit;

namespace AdminStudio.Tests
{
    public class ModelTests
    {
        [Fact]
        public void InstallBehaviorNeedsANewExecutableNameForItsDeploymentType()
        {
            string catalog = Path.GetTempFileName();
            try
            {
                var cdl = new ClientDataLayer("Data Source=" + catalog);
                var deploymentType = cdl.CreateObject<ASCMDeploymentType>();
                deploymentType.Name = "Setup";
                deploymentType.Save();
                ASCMInstallBehavior.CreateInstallBehavior(deploymentType, " notepad.exe ", "Notepad").Save();

                Assert.True(ASCMInstallBehavior.Exists(deploymentType, "NOTEPAD.EXE"));
                Assert.False(ASCMInstallBehavior.Exists(cdl.CreateObject<ASCMDeploymentType>(), "notepad.exe"));
                Assert.True(ASCMInstallBehavior.IsValidFileName("calc.exe"));
                Assert.False(ASCMInstallBehavior.IsValidFileName("calc.txt"));
                Assert.False(ASCMInstallBehavior.IsValidFileName(@"C:\Windows\calc.exe"));
                Assert.False(ASCMInstallBehavior.IsValidFileName(".exe"));
            }
            finally
            {
                File.Delete(catalog);
            }
        }
    }
}
