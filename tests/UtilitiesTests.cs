using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using AdminStudio.SCCM.Control;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Patterns;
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
            Assert.True(" ".IsNullOrEmptyOrWhiteSpace());
            Assert.True("Windows".EqualsIgnoreCase("WINDOWS"));
            Assert.False("Windows".EqualsIgnoreCase(null));
            Assert.True("msi".In("exe", "msi"));
            Assert.Equal(".zip", "/tmp/feed/package.ZIP".ToLower().path_ext());
            Assert.Equal("", "/tmp/feed/package".path_ext());
            Assert.True(GeneralUtilities.StartsWith("TRANSFORMS=a.mst", "TRANSFORMS="));
            Assert.False(GeneralUtilities.StartsWith("transforms=a.mst", "TRANSFORMS="));
            Assert.False(GeneralUtilities.StartsWith(null, "TRANSFORMS="));
        }

        [Fact]
        public void ChainCoordinatorStopsAtTheStopResult()
        {
            var any = new ChainCoordinator<int, bool>();
            any.AddHandler(new IsEven());
            any.AddHandler(new IsPositive());
            Assert.True(any.Evaluate(-2, true));
            Assert.True(any.Evaluate(3, true));
            Assert.False(any.Evaluate(-3, true));

            var all = new ChainCoordinator<int, bool>();
            all.AddHandler(new IsEven());
            all.AddHandler(new IsPositive());
            Assert.True(all.Evaluate(2, false));
            Assert.False(all.Evaluate(-2, false));
            Assert.False(all.Evaluate(3, false));
        }

        [Fact]
        public void IntersectAllAndExceptAllSplitItemsBySharing()
        {
            var lists = new List<List<string>> { new List<string> { "a", "b", "c" }, new List<string> { "b", "c", "d" } };
            Assert.Equal(new[] { "b", "c" }, lists.IntersectAll());
            Assert.Equal(new[] { "a", "d" }, lists.ExceptAll());
            Assert.Empty(new List<List<string>>().IntersectAll());
        }

        [Fact]
        public void ExtractFilesUnpacksAZipBesideItAndReportsABadOneWithEmptyPath()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string zip = Path.Combine(folder, "package.zip");
                using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                using (var writer = new StreamWriter(archive.CreateEntry("setup.msi").Open()))
                {
                    writer.Write("msi");
                }

                string extracted = FileOperationHelper.ExtractFiles(zip);
                Assert.Equal(Path.Combine(folder, "package"), extracted);
                Assert.Equal("msi", File.ReadAllText(Path.Combine(extracted, "setup.msi")));

                string bad = Path.Combine(folder, "bad.zip");
                File.WriteAllText(bad, "not a zip");
                Assert.Equal("", FileOperationHelper.ExtractFiles(bad));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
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

        private class IsEven : BaseHandler<int, bool>
        {
            public override bool EvaluateActionItem(int item) => item % 2 == 0;
        }

        private class IsPositive : BaseHandler<int, bool>
        {
            public override bool EvaluateActionItem(int item) => item > 0;
        }
    }
}
