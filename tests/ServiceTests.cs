using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Service;
using AdminStudio.Utilities;
using Xunit;

namespace AdminStudio.Tests
{
    public class ServiceTests : IDisposable
    {
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        public ServiceTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
        }

        public void Dispose()
        {
            File.Delete(_catalog);
        }

        private ASCMDeploymentType AddDeploymentType(int groupId, string groupName, string name)
        {
            _cdl.Execute(uow => uow.ExecuteNonQuery($"INSERT OR IGNORE INTO cstblGroups (GroupCode, GroupName) VALUES ({groupId}, '{groupName}')"));
            ASCMApplication application = _cdl.FindObject<ASCMApplication>(new DevExpress.Data.Filtering.BinaryOperator("GroupID", groupId)) ?? _cdl.CreateObject<ASCMApplication>();
            application.GroupID = groupId;
            ASCMDeploymentType deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Name = name;
            deploymentType.Package = _cdl.CreateObject<ASCMPackage>();
            deploymentType.Package.FileName = name + ".msi";
            application.DeploymentTypes.Add(deploymentType);
            application.Save();
            return deploymentType;
        }

        [Fact]
        public void DeploymentTypeServiceListsOtherDeploymentTypesAndFindsThePackages()
        {
            ASCMDeploymentType current = AddDeploymentType(5, "Notepad", "Notepad MSI");
            ASCMDeploymentType taken = AddDeploymentType(6, "7-Zip", "7-Zip MSI");
            ASCMDeploymentType free = AddDeploymentType(6, "7-Zip", "7-Zip EXE");
            IASCMDeploymentTypeService service = new ASCMDeploymentTypeService(_cdl);

            ASCMDeploymentTypeForUI row = service.GetAllDeploymentTypesForUI(new List<int> { taken.Oid }, current.Oid).Single();
            Assert.Equal(free.Oid, row.Oid);
            Assert.Equal("7-Zip", row.Application);
            Assert.Equal("7-Zip EXE", row.Name);

            Assert.Equal(free.Oid, _cdl.Execute(uow => service.GetDeploymentIDForPackage(6, free.Package.RowID, uow)));
            Assert.Equal(-1, _cdl.Execute(uow => service.GetDeploymentIDForPackage(5, free.Package.RowID, uow)));
            Assert.Equal(2, service.GetApplicationAndDeploymentType(6, -1).DeploymentTypes.Count);
        }

        [Fact]
        public void DependenciesJoinTheirGroupByNameInOrder()
        {
            ASCMDeploymentType current = AddDeploymentType(5, "Notepad", "Notepad MSI");
            ASCMDeploymentType runtime = AddDeploymentType(6, "Runtime", "Runtime MSI");

            ASCMApplicationService.AddDependencyToCatalog("Runtimes", PackageSource.Catalog, current, new ASCMDeploymentTypeForUI { Oid = runtime.Oid }, _cdl);
            ASCMApplicationService.AddDependencyToCatalog(" Runtimes ", PackageSource.SCCM, current, new ASCMDeploymentTypeForUI { SccmDeploymentID = "DT_42" }, _cdl);
            ASCMApplicationService.AddDependencyToCatalog("Tools", PackageSource.Catalog, current, new ASCMDeploymentTypeForUI { Oid = runtime.Oid }, _cdl);

            Assert.Equal(3, current.DependencyList.Count);
            ASCMDeploymentType read = new ClientDataLayer(_cdl.ConnectionString).GetObjectByKey<ASCMDeploymentType>(current.Oid);
            Assert.Equal(new[] { "Runtimes", "Tools" }, read.DependencyGroups.Select(g => g.GroupName).OrderBy(n => n));
            List<ASCMDependency> runtimes = read.DependencyGroups.Single(g => g.GroupName == "Runtimes").Dependency.OrderBy(d => d.Priority).ToList();
            Assert.Equal(new[] { 0, 1 }, runtimes.Select(d => d.Priority));
            Assert.Equal(runtime.Oid, runtimes[0].DependentDT.Oid);
            Assert.Equal("DT_42", runtimes[1].DependencyID);
            Assert.Null(runtimes[1].DependentDT);
        }

        [Fact]
        public void RequirementGroupIsReadBackNestedInSavedOrder()
        {
            ASCMRequirement first = _cdl.CreateObject<ASCMRequirement>();
            ASCMRequirement second = _cdl.CreateObject<ASCMRequirement>();
            ASCMRequirement third = _cdl.CreateObject<ASCMRequirement>();
            void Row(int group, ASCMRequirement requirement, int inner)
            {
                ASCMRequirementGroup row = _cdl.CreateObject<ASCMRequirementGroup>();
                row.Group = group;
                row.Requirement = requirement;
                row.RequirementGroup = inner;
                row.Save();
            }
            Row(3, first, -1);
            Row(3, null, 4);
            Row(4, second, -1);
            Row(4, third, -1);

            RequirementGroup root = ASCMApplicationService.LoadGroup(3, _cdl, null);
            Assert.Equal(2, root.requirementList.Count);
            Assert.Equal(first.Oid, ((ASCMRequirement)root.requirementList[0]).Oid);
            RequirementGroup nested = (RequirementGroup)root.requirementList[1];
            Assert.Same(root, nested.parent);
            Assert.Equal(new[] { second.Oid, third.Oid }, nested.requirementList.Cast<ASCMRequirement>().Select(r => r.Oid));
        }

        [Fact]
        public void PatchServiceSavesPatchesThatOthersSupersede()
        {
            ASPatchService.ConnectionString = _cdl.ConnectionString;
            ASCMPackage old = AddDeploymentType(5, "Fix", "Fix 1").Package;
            ASCMPackage current = AddDeploymentType(5, "Fix", "Fix 2").Package;
            ASPatchService service = new ASPatchService();

            Assert.True(service.SavePatch(new PatchDataContext(old.RowID) { PropertyValueMap = new Dictionary<string, string> { ["Title"] = "Fix 1" } }).Key);
            PatchSupersedenceViewModel oldPatch = service.GetAllSupersedencePatches(current.RowID).Single();
            Assert.Equal("Fix 1", oldPatch.Title);
            Assert.False(oldPatch.Selected);

            service.SavePatch(new PatchDataContext(current.RowID) { PropertyValueMap = new Dictionary<string, string> { ["Title"] = "Fix 2" }, SupersedenceData = new[] { oldPatch } });
            Dictionary<string, string> details = service.GetPatchDetails(current.RowID, true);
            Assert.Equal("Fix 2.msi", details["PackagePath"]);
            Assert.True(service.GetAllSupersedencePatches(current.RowID).Single().Selected);

            service.SavePatch(new PatchDataContext(current.RowID) { PropertyValueMap = new Dictionary<string, string> { ["Title"] = "Fix 2b" } });
            Assert.Equal(details["UpdateID"], service.GetPatchDetails(current.RowID, false)["UpdateID"]);
            Assert.Equal("Fix 2b", service.GetAllSupersedencePatches(old.RowID).Single().Title);
            Assert.False(service.GetAllSupersedencePatches(current.RowID).Single().Selected);

            Assert.False(service.SavePatch(new PatchDataContext(999) { PropertyValueMap = new Dictionary<string, string>() }).Key);
        }

        [Fact]
        public void ScannerStatesDotNetDependenciesAndMatchesCatalogApplications()
        {
            DependencyScannerService scanner = new DependencyScannerService("app.msi", "v4.0.30319;x86,x64*v2.0.50727;x86");
            string results = scanner.GetDependencyResults();

            ScannerResults names = scanner.ProcessResults(results);
            Assert.Equal(new[] { ".NET Framework 4.0", ".NET Framework 2.0" }, names);
            Assert.Equal(2, names.GetMatchScore("Microsoft .NET Framework 4.8", names[0]));
            Assert.Equal(0, names.GetMatchScore("Microsoft Office", names[0]));

            DataTable requirements = scanner.GetRequirements(results).Tables[0];
            Assert.Equal(new[] { ".NET Framework|4.0.30319", "Architecture|x64, x86" }, requirements.Rows.Cast<DataRow>().Select(r => r["PropertyName"] + "|" + r["PropertyValue"]));
            Assert.Empty(scanner.ProcessResults(new DependencyScannerService("app.msi", "").GetDependencyResults()));
        }
    }
}
