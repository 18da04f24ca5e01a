/*
 * Checks how TestConfigurationUIServices decides which tests are on (TestStatus 1) and which
 * mobile test categories apply. Helpers create tests, compliance levels that link tests, and
 * snapshot packages that link tests. Every test starts on, so the assertions show what saving a
 * configuration turned off or back on. TestsOn and the active-level check read through a new
 * ClientDataLayer so they see stored values. The mobile test runs each category through a
 * one-handler ChainCoordinator built from the service's devices or enterprise policies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.MobileTestingDataModelCode;
using AdminStudio.Utilities.Patterns;
using Xunit;

namespace AdminStudio.Tests
{
    public class TestConfigurationTests : IDisposable
    {
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        public TestConfigurationTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
        }

        public void Dispose()
        {
            File.Delete(_catalog);
        }

        /// <summary>
        /// Every test starts on. A nonzero feature attaches a mobile feature definition with that
        /// ID, which the enterprise policy test relies on.
        /// </summary>
        private ASTest AddTest(string externalId, int category = 0, string vendor = null, int feature = 0)
        {
            var test = _cdl.CreateObject<ASTest>();
            test.TestIdExternal = externalId;
            test.TestStatus = 1;
            test.ParentCategoryID = category;
            test.VendorCode = vendor;
            if (feature != 0)
            {
                var definition = _cdl.CreateObject<ASMobileFeatureDefinition>();
                definition.FeatureDefinitionID = feature;
                test.MobileFeatureDefinitions.Add(definition);
            }
            test.Save();
            return test;
        }

        /// <summary>
        /// The level is saved before tests are linked to it; a level with no tests is still saved.
        /// </summary>
        private void AddLevel(string title, params ASTest[] tests)
        {
            var level = _cdl.CreateObject<ASTestCompliance>();
            level.Title = title;
            level.Save();
            foreach (ASTest test in tests)
            {
                var levelTest = _cdl.CreateObject<ASTestComplianceTest>();
                levelTest.Compliance = level;
                levelTest.Test = test;
                levelTest.Save();
            }
        }

        /// <summary>
        /// Snapshots are packages, and each ASSnapshotTest row links one test to the package.
        /// </summary>
        private void AddSnapshot(string name, params ASTest[] tests)
        {
            var package = _cdl.CreateObject<ASCMPackage>();
            package.DisplayedProductName = name;
            package.Save();
            foreach (ASTest test in tests)
            {
                var snapshotTest = _cdl.CreateObject<ASSnapshotTest>();
                snapshotTest.Package = package;
                snapshotTest.Test = test;
                snapshotTest.Save();
            }
        }

        /// <summary>
        /// Lists the external ids of the tests stored as on, sorted so the assertions do not depend
        /// on storage order.
        /// </summary>
        private List<string> TestsOn()
        {
            return new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASTest>().Where(t => t.TestStatus == 1).Select(t => t.TestIdExternal).OrderBy(t => t).ToList();
        }

        [Fact]
        public void SavedConfigurationTurnsOnTheLevelsTestsThatTheSnapshotsKeepOrWithoutThemBelowFullAllButOperatingSystemTests()
        {
            // W732_01 plays the operating system test that the test name speaks of. ICE03 is in no
            // level, so every save in this test leaves it off.
            ASTest ice01 = AddTest("ICE01"), os = AddTest("W732_01"), ice02 = AddTest("ICE02");
            AddTest("ICE03");
            AddLevel("Basic"); // Full is the third level
            AddLevel("Standard", ice01, os, ice02);
            AddLevel("Full", ice01, os);
            AddSnapshot("Windows 7 SP1", ice02);
            AddSnapshot("Windows 10", ice01, ice02);

            var service = new TestConfigurationUIServices(_cdl.ConnectionString);
            // With every snapshot chosen, a level test stays on unless all of the snapshots leave
            // it out.
            service.SelectedComplianceLevel = service.ComplianceLevelsWithoutCustom.Single(l => l.Title == "Standard");
            service.SelectedSnapshots = service.Snapshots.ToList();
            service.SaveUpdatedTestConfig();
            // ICE02 is left out by both snapshots, ICE01 by one only; ICE03 is not in the level.
            Assert.Equal(new[] { "ICE01", "W732_01" }, TestsOn());
            // Saving also marks the chosen level as the single active one.
            Assert.Equal("Standard", new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASTestCompliance>().Single(l => l.Active).Title);

            // Without snapshots, Standard (below Full) turns on its tests except W732_01. Saving
            // Full then turns on all of Full's tests, which drops ICE02 because Full does not list
            // it.
            service.SelectedSnapshots = null;
            service.SaveUpdatedTestConfig();
            Assert.Equal(new[] { "ICE01", "ICE02" }, TestsOn());
            service.SelectedComplianceLevel = service.ComplianceLevels.Single(l => l.Title == "Full");
            service.SaveUpdatedTestConfig();
            Assert.Equal(new[] { "ICE01", "W732_01" }, TestsOn());
        }

        [Fact]
        public void TestCategoryIsKeptOnlyWhenAChosenDeviceOrPolicyCoversIt()
        {
            // The device's Android system supports feature 5 under vendor AND, and the policy
            // lists feature 7. Category 1 is AND and category 2 is IOS. The only test, IOS_CAM,
            // sits in category 2 and uses feature 7.
            var device = _cdl.CreateObject<ASCMMobileDevice>();
            var android = _cdl.CreateObject<ASCMMobileOperatingSystem>();
            var camera = _cdl.CreateObject<ASCMFeature>();
            camera.FeatureID = 5;
            camera.VendorCode = "AND";
            android.Features.Add(camera);
            device.OperatingSystems.Add(android);
            device.Save();
            var policy = _cdl.CreateObject<ASCMMobileEnterprisePolicy>();
            var noCamera = _cdl.CreateObject<ASCMFeature>();
            noCamera.FeatureID = 7;
            policy.Features.Add(noCamera);
            policy.Save();
            foreach (var (oid, vendor) in new[] { (1, "AND"), (2, "IOS") })
            {
                var category = _cdl.CreateObject<ASCMMobileTestCategory>();
                category.TestCategoryOID = oid;
                category.VendorCode = vendor;
                category.Save();
            }
            AddTest("IOS_CAM", 2, "IOS", 7);

            var service = new TestConfigurationUIServices(_cdl.ConnectionString);
            var byDevice = new ChainCoordinator<ASCMMobileTestCategory, bool>();
            byDevice.AddHandler(new TestCategoryHandler(service.GetMobileDevices()));
            var byPolicy = new ChainCoordinator<ASCMMobileTestCategory, bool>();
            byPolicy.AddHandler(new EnterprisePolicyRestrictionsHandler(service.GetMobileEnterprisePolicies()));

            // With one handler, Evaluate returns that handler's verdict. The device keeps the AND
            // category, and the policy keeps the IOS category, whose test uses the policy's
            // feature.
            Assert.Equal(new[] { "AND" }, service.GetMobileTestCategories().Where(c => byDevice.Evaluate(c, true)).Select(c => c.VendorCode));
            Assert.Equal(new[] { "IOS" }, service.GetMobileTestCategories().Where(c => byPolicy.Evaluate(c, true)).Select(c => c.VendorCode));
        }
    }
}
