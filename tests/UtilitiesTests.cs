using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using AdminStudio.SCCM.Control;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;
using AdminStudio.Utilities.Provider.Reg;
using AdminStudio.Utilities.Provider.XML;
using AirWatchPlugin;
using Microsoft.Win32;
using Xunit;

namespace AdminStudio.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void EnumDescriptionLookupWorksBothWaysAndFallsBackToDefault()
        {
            Assert.Equal("System Administration", AirWatchAPIType.Admin.GetEnumDescription());
            Assert.Equal(AirWatchAPIType.Admin, GeneralUtilities.GetEnumFromDescription("System Administration", AirWatchAPIType.Unknown));
            Assert.Equal(AirWatchAPIType.Unknown, "system administration".GetEnumFromDescription(AirWatchAPIType.Unknown));
            Assert.Equal(AirWatchAPIType.Unknown, GeneralUtilities.GetEnumFromDescription<AirWatchAPIType>(null, AirWatchAPIType.Unknown));

            // without a [Description] the name stands for the value
            Assert.Equal("Empty", PackageType.Empty.GetEnumDescription());
            Assert.Equal(PackageType.Empty, "Empty".GetEnumFromDescription(PackageType.Msi));
            Assert.Equal("apk", PackageType.Android.GetEnumDescription());
        }

        [Fact]
        public void StringHelpersHandleNullAndCase()
        {
            Assert.True(((string)null).IsNullOrEmpty());
            Assert.False(" ".IsNullOrEmpty());
            Assert.True(GeneralUtilities.StartsWith("TRANSFORMS=a.mst", "TRANSFORMS="));
            Assert.False(GeneralUtilities.StartsWith("transforms=a.mst", "TRANSFORMS="));
            Assert.False(GeneralUtilities.StartsWith(null, "TRANSFORMS="));
        }

        [Fact]
        public void SanitizeParameterMakesSqlLiterals()
        {
            Assert.Equal("'O''Brien'", GeneralUtilities.SanitizeParameter("O'Brien"));
            Assert.Equal("NULL", GeneralUtilities.SanitizeParameter(DBNull.Value));
            Assert.Equal("1", GeneralUtilities.SanitizeParameter(true));
            Assert.Equal("2.5", GeneralUtilities.SanitizeParameter(2.5));
        }

        [Fact]
        public void XmlNodeElementsOfMissingNodeAreEmpty()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "<Root><Auth><UseWindowsAuthentication>True</UseWindowsAuthentication><User>u</User></Auth></Root>");
                var auth = XMLHelper.GetXmlNodeElements(path, "Auth");
                Assert.Equal("u", auth["User"]);
                Assert.True(XMLHelper.ConvertXmlElementToBool(auth, "UseWindowsAuthentication", out bool windows) && windows);
                Assert.False(XMLHelper.ConvertXmlElementToBool(auth, "User", out _));
                Assert.Empty(XMLHelper.GetXmlNodeElements(path, "Missing"));
                Assert.Null(XMLHelper.LoadXML(path + ".missing"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RegistryKeysKeepWhatIsWritten()
        {
            RegHelper.regUserSftISASCSMain.SetValue("ImportWizardFolder", "/tmp/packages", RegistryValueKind.String);
            Assert.Equal("/tmp/packages", (string)RegHelper.regUserSftISASCSMain.GetValue("ImportWizardFolder"));
            RegHelper.regMachineSftISASPluginPriority.SetValue("MRU Distribution Connection", "Workspace ONE");
            Assert.Equal("Workspace ONE", RegHelper.regMachineSftISASPluginPriority.GetValue("MRU Distribution Connection").ToString());
        }

        [Fact]
        public void ResourceStringAndImageLoad()
        {
            Type resources = typeof(TSTreeView).Assembly.GetType("AdminStudio.SCCM.Control.Properties.Resources");
            object Get(string name) => resources.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

            Assert.Equal("Application Type Selection", Get("ApplicationTypeSelection"));
            Assert.Equal("\r\n", Get("Msg_Stc_DepWzd_SumTxt_newLine"));
            var image = (Bitmap)Get("APK48");
            Assert.Equal(new Size(16, 16), image.Size);
            Assert.NotNull(Get("ConfigureTests"));
        }
    }
}
