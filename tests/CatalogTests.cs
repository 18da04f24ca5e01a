/*
 * Checks the stored procedure that builds the catalog tree of groups, applications and packages,
 * on a fresh catalog in a temp file.
 */
using System;
using System.IO;
using System.Linq;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using Xunit;

namespace AdminStudio.Tests
{
    public class CatalogTests : IDisposable
    {
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        public CatalogTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
        }

        public void Dispose()
        {
            File.Delete(_catalog);
        }

        [Fact]
        public void CatalogTreeHoldsTheGroupsApplicationsAndTheirPackages()
        {
            // Group 2 sits under group 1 and group 3 under group 2; group 1 itself is not in the
            // expected result.
            _cdl.Execute(session => session.ExecuteNonQuery("INSERT INTO cstblGroups VALUES (2, 'Tools'); INSERT INTO cstblGroups VALUES (3, 'Notepad++');"
                + " INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (2, 1); INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (3, 2);"));
            var deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Application = _cdl.CreateObject<ASCMApplication>();
            // The application belongs to group 3, so that group appears as the application's node.
            deploymentType.Application.GroupID = 3;
            deploymentType.Package = _cdl.CreateObject<ASCMPackage>();
            deploymentType.Package.ProductName = "Notepad++ 8";
            deploymentType.Save();

            var tree = _cdl.Execute(session => ASGetAppPackageGroupTree.ExecASGetAppPackageGroupTreeIntoObjects(session)).ToList();

            Assert.Equal(new[] { "Tools", "Notepad++", "Notepad++ 8" }, tree.Select(n => n.Name));
            // tree[1] (group 3) is the application node under 2; tree[2] is the package node under
            // 3 and carries the package's RowID.
            Assert.Equal((true, 2, true, 3, deploymentType.Package.RowID), (tree[1].IsApp(), tree[1].ParentId, tree[2].IsPackage(), tree[2].ParentId, tree[2].PackageId));
        }
    }
}
