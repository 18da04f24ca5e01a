/*
 * Checks the SCCM services that read deployment types, dependencies, requirement groups and .NET
 * dependency scans from a catalog in a temporary file. AddDeploymentType sets up the deployment
 * types, placing them under one application per group code, and results are compared with the
 * objects it created. Dependency writes are read through a new ClientDataLayer so they come from
 * storage. The scanner test needs no catalog.
 */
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

        /// <summary>
        /// INSERT OR IGNORE leaves an existing group row alone, and the lookup by GroupID reuses an
        /// application already made for that code. As a result, two calls with group 6 yield two
        /// deployment types under one application.
        /// </summary>
        private ASCMDeploymentType AddDeploymentType(int groupId, string groupName, string name)
        {
            _cdl.Execute(uow => uow.ExecuteNonQuery($"INSERT OR IGNORE INTO cstblGroups (GroupCode, GroupName) VALUES ({groupId}, '{groupName}')"));
            var application = _cdl.FindObject<ASCMApplication>(new DevExpress.Data.Filtering.BinaryOperator("GroupID", groupId)) ?? _cdl.CreateObject<ASCMApplication>();
            application.GroupID = groupId;
            var deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Name = name;
            deploymentType.Package = _cdl.CreateObject<ASCMPackage>();
            application.DeploymentTypes.Add(deploymentType);
            application.Save();
            return deploymentType;
        }

        [Fact]
        public void DeploymentTypeServiceListsOtherDeploymentTypesAndFindsThePackages()
        {
            // Group 5 holds the current deployment type; group 6 holds both taken and free.
            ASCMDeploymentType current = AddDeploymentType(5, "Notepad", "Notepad MSI"), taken = AddDeploymentType(6, "7-Zip", "7-Zip MSI"), free = AddDeploymentType(6, "7-Zip", "7-Zip EXE");
            var service = new ASCMDeploymentTypeService(_cdl);

            // The list leaves out the current deployment type and every Oid passed in, so only
            // free remains; its Application column carries the group name stored in cstblGroups.
            var row = service.GetAllDeploymentTypesForUI(new List<int> { taken.Oid }, current.Oid).Single();
            Assert.Equal((free.Oid, "7-Zip", "7-Zip EXE"), (row.Oid, row.Application, row.Name));

            // Returns the deployment type Oid for a package within the given group, and -1 when
            // the package belongs to another group, as with group 5 on the next line.
            Assert.Equal(free.Oid, _cdl.Execute(uow => service.GetDeploymentIDForPackage(6, free.Package.RowID, uow)));
            Assert.Equal(-1, _cdl.Execute(uow => service.GetDeploymentIDForPackage(5, free.Package.RowID, uow)));
            // With -1 as the second argument, the test expects the application of group 6 with
            // both of its deployment types.
            Assert.Equal(2, service.GetApplicationAndDeploymentType(6, -1).DeploymentTypes.Count);
        }

        [Fact]
        public void DependenciesJoinTheirGroupByNameInOrder()
        {
            ASCMDeploymentType current = AddDeploymentType(5, "Notepad", "Notepad MSI"), runtime = AddDeploymentType(6, "Runtime", "Runtime MSI");

            // The first two calls name the same group, the second with spaces around it, and must
            // land in one Runtimes group with priorities 0 and 1. A catalog source links the
            // deployment type by Oid (DependentDT); an SCCM source keeps only the DependencyID
            // string.
            ASCMApplicationService.AddDependencyToCatalog("Runtimes", PackageSource.Catalog, current, new ASCMDeploymentTypeForUI { Oid = runtime.Oid }, _cdl);
            ASCMApplicationService.AddDependencyToCatalog(" Runtimes ", PackageSource.SCCM, current, new ASCMDeploymentTypeForUI { SccmDeploymentID = "DT_42" }, _cdl);
            ASCMApplicationService.AddDependencyToCatalog("Tools", PackageSource.Catalog, current, new ASCMDeploymentTypeForUI { Oid = runtime.Oid }, _cdl);

            var read = new ClientDataLayer(_cdl.ConnectionString).GetObjectByKey<ASCMDeploymentType>(current.Oid);
            // Three dependencies in all, spread over two groups.
            Assert.Equal(3, read.DependencyList.Count);
            Assert.Equal(new[] { "Runtimes", "Tools" }, read.DependencyGroups.Select(g => g.GroupName).OrderBy(n => n));
            Assert.Equal(new[] { $"0|{runtime.Oid}|", "1||DT_42" }, read.DependencyGroups.Single(g => g.GroupName == "Runtimes").Dependency
                .OrderBy(d => d.Priority).Select(d => $"{d.Priority}|{d.DependentDT?.Oid}|{d.DependencyID}"));
        }

        [Fact]
        public void RequirementGroupIsReadBackNestedInSavedOrder()
        {
            ASCMRequirement first = _cdl.CreateObject<ASCMRequirement>(), second = _cdl.CreateObject<ASCMRequirement>(), third = _cdl.CreateObject<ASCMRequirement>();
            // Each row links a group number either to a requirement (with -1 as the inner group)
            // or to a nested group (with no requirement).
            void Row(int group, ASCMRequirement requirement, int inner)
            {
                var row = _cdl.CreateObject<ASCMRequirementGroup>();
                row.Group = group;
                row.Requirement = requirement;
                row.RequirementGroup = inner;
                row.Save();
            }
            Row(3, first, -1);
            Row(3, null, 4);
            Row(4, second, -1);
            Row(4, third, -1);

            // Group 3 loads as a tree: its requirement first, then group 4 as a nested
            // RequirementGroup whose parent is the root. Each level keeps the order in which its
            // rows were saved.
            var root = ASCMApplicationService.LoadGroup(3, _cdl, null);
            Assert.Equal(2, root.requirementList.Count);
            Assert.Equal(first.Oid, ((ASCMRequirement)root.requirementList[0]).Oid);
            var nested = (RequirementGroup)root.requirementList[1];
            Assert.Same(root, nested.parent);
            Assert.Equal(new[] { second.Oid, third.Oid }, nested.requirementList.Cast<ASCMRequirement>().Select(r => r.Oid));
        }

        [Fact]
        public void ScannerStatesDotNetDependenciesAndMatchesCatalogApplications()
        {
            // The second argument lists frameworks separated by '*', each written as
            // version;architectures.
            var scanner = new DependencyScannerService("app.msi", "v4.0.30319;x86,x64*v2.0.50727;x86");
            string results = scanner.GetDependencyResults();

            // Each entry becomes a display name built from its major and minor version, in input
            // order.
            var names = scanner.ProcessResults(results);
            Assert.Equal(new[] { ".NET Framework 4.0", ".NET Framework 2.0" }, names);
            // A catalog application name containing the framework name scores 2; an unrelated name
            // scores 0.
            Assert.Equal(2, names.GetMatchScore("Microsoft .NET Framework 4.8", names[0]));
            Assert.Equal(0, names.GetMatchScore("Microsoft Office", names[0]));

            var requirements = scanner.GetRequirements(results).Tables[0];
            // The expected table has one .NET Framework row with the first entry's full version.
            // It also has one Architecture row that merges both entries' architectures without
            // repeating x86.
            Assert.Equal(new[] { ".NET Framework|4.0.30319", "Architecture|x64, x86" }, requirements.Rows.Cast<DataRow>().Select(r => r["PropertyName"] + "|" + r["PropertyValue"]));
            // An empty framework list gives no names.
            Assert.Empty(scanner.ProcessResults(new DependencyScannerService("app.msi", "").GetDependencyResults()));
        }
    }
}
