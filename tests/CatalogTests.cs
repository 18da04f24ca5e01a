using System;
using System.IO;
using System.Linq;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.MobileTestingDataModelCode;
using AdminStudio.Utilities;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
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
        public void ObjectGraphIsReadBackThroughItsReferencesAndAssociations()
        {
            ASCMApplication application = _cdl.CreateObject<ASCMApplication>();
            application.GroupID = 7;
            ASCMPackage package = _cdl.CreateObject<ASCMPackage>();
            package.ProductName = "Notepad++";
            ASCMDeploymentType deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Name = "Notepad++ MSI";
            deploymentType.Package = package;
            deploymentType.Installer = _cdl.CreateObject<ASCMMsiInstaller>();
            application.DeploymentTypes.Add(deploymentType);
            application.Save();

            ClientDataLayer other = new ClientDataLayer(_cdl.ConnectionString);
            ASCMDeploymentType read = other.GetObjectByKey<ASCMDeploymentType>(deploymentType.Oid);
            Assert.NotSame(deploymentType, read);
            Assert.IsType<ASCMMsiInstaller>(read.Installer);
            Assert.Equal("Notepad++", read.Package.ProductName);
            Assert.Equal(7, read.Application.GroupID);
            Assert.Same(read, read.Application.DeploymentTypes.Single());
            Assert.Same(read, other.FindObject<ASCMDeploymentType>(new BinaryOperator("Package.RowID", package.RowID)));
        }

        [Fact]
        public void CriteriaSelectTheRowsTheCodeAsksFor()
        {
            ASCMApplication first = _cdl.CreateObject<ASCMApplication>();
            ASCMApplication second = _cdl.CreateObject<ASCMApplication>();
            ASCMProperty keywords = _cdl.CreateObject<ASCMProperty>();
            keywords.Name = "Keywords";
            ASCMProperty productCode = _cdl.CreateObject<ASCMProperty>();
            productCode.Name = "SourceUpdateProductCode";
            foreach (ASCMApplication application in new[] { first, second })
            {
                foreach (ASCMProperty property in new[] { keywords, productCode })
                {
                    ASCMPropertyValue value = _cdl.CreateObject<ASCMPropertyValue>();
                    value.Application = application;
                    value.Property = property;
                    value.Save();
                }
            }
            ASCMRequirementDefinition[] definitions = new[] { LogicalName.IsLocked, LogicalName.Cooling }.Select(name =>
            {
                ASCMRequirementDefinition definition = _cdl.CreateObject<ASCMRequirementDefinition>();
                definition.LogicalName = name;
                return definition;
            }).ToArray();
            _cdl.SaveObjects(definitions);

            ASCMPropertyValue found = _cdl.FindObject<ASCMPropertyValue>(new BinaryOperator("Property.Name", "Keywords") & new BinaryOperator("Application", second), false);
            Assert.Same(second, found.Application);
            Assert.Same(keywords, found.Property);
            XPCollection<ASCMPropertyValue> productCodes = _cdl.FindObjects<ASCMPropertyValue>(CriteriaOperator.Parse("Property.Name='SourceUpdateProductCode'"));
            Assert.Equal(2, productCodes.Count);
            Assert.All(productCodes, v => Assert.Same(productCode, v.Property));
            XPCollection<ASCMRequirementDefinition> requirementDefinitions = _cdl.FindObjects<ASCMRequirementDefinition>();
            requirementDefinitions.Filter = new NotOperator(new InOperator("LogicalName", new[] { definitions[0].LogicalName.ToString() }));
            Assert.Same(definitions[1], requirementDefinitions.Single(d => d.LogicalName == LogicalName.Cooling));
            Assert.DoesNotContain(definitions[0], requirementDefinitions);
            Assert.Same(definitions[0], _cdl.FindObject<ASCMRequirementDefinition>(CriteriaOperator.Parse(string.Format("LogicalName='{0}'", definitions[0].LogicalName))));
        }

        [Fact]
        public void RawSqlWithAParameterFindsTheApplicationsOfAKeyword()
        {
            ASCMProperty keywords = _cdl.CreateObject<ASCMProperty>();
            keywords.Name = "Keywords";
            ASCMApplication tagged = _cdl.CreateObject<ASCMApplication>();
            ASCMPropertyValue value = _cdl.CreateObject<ASCMPropertyValue>();
            value.Application = tagged;
            value.Property = keywords;
            value.Value = "editor, text";
            value.Save();
            _cdl.CreateObject<ASCMApplication>().Save();

            // As AppKeywords.GetApplicationsForKeyword does.
            var selectQuery = "select Application from ASCMPropertyValue where Value like (@keyword) and Property in (select OID from ascmproperty where Name='Keywords')";
            var appIDs = _cdl.Execute(session => session.ExecuteQuery(selectQuery, new[] { "@keyword" }, new object[] { "%text%" })).ResultSet[0].Rows.Select(x => x.Values[0]);

            Assert.Same(tagged, _cdl.FindObjects<ASCMApplication>(new InOperator("Oid", appIDs), false).Single());
        }

        [Fact]
        public void WorkThatThrowsInATransactionLeavesNothingBehind()
        {
            Assert.Throws<InvalidOperationException>(() => _cdl.ExecuteInTransaction(uow =>
            {
                new ASCMApplication(uow).Save();
                uow.ExecuteNonQuery("INSERT INTO cstblPESummary (PkgRowId_) VALUES (1)");
                throw new InvalidOperationException();
            }));
            Assert.Empty(_cdl.FindObjects<ASCMApplication>());
            Assert.Equal(0L, _cdl.Execute(session => session.ExecuteScalar("SELECT count(*) FROM cstblPESummary")));

            _cdl.Execute(uow => { new ASCMApplication(uow); });
            Assert.Single(_cdl.FindObjects<ASCMApplication>());
        }

        [Fact]
        public void RejectedSqlRaisesTheExceptionTheCodeCatches()
        {
            _cdl.Execute(session => session.ExecuteNonQuery("INSERT INTO cstblPESummary (RowId, PkgRowId_) VALUES (1, 1)"));
            Assert.Throws<SqlExecutionErrorException>(() => _cdl.Execute(session => session.ExecuteNonQuery("INSERT INTO cstblPESummary (RowId, PkgRowId_) VALUES (1, 2)")));
        }

        [Fact]
        public void StoredProcedureReturnsTheFeaturesOfAPolicy()
        {
            ASCMMobileEnterprisePolicy policy = _cdl.CreateObject<ASCMMobileEnterprisePolicy>();
            foreach (string name in new[] { "Camera", "Bluetooth" })
            {
                ASCMFeature feature = _cdl.CreateObject<ASCMFeature>();
                feature.FeatureName = name;
                policy.Features.Add(feature);
            }
            policy.Save();
            _cdl.CreateObject<ASCMFeature>().Save();

            // As EnterprisePolicyViewControl.LoadEnterprisePolicy does.
            var features = _cdl.Execute(session => session.GetObjectsFromSproc<ASCMFeature>("assp_MobileGetFeaturesForFeatureSet", policy.Oid).ToList());

            Assert.Equal(new[] { "Bluetooth", "Camera" }, features.Select(f => f.FeatureName).OrderBy(n => n));
        }

        [Fact]
        public void CatalogTreeHoldsTheGroupsApplicationsAndTheirPackages()
        {
            _cdl.Execute(session => session.ExecuteNonQuery("INSERT INTO cstblGroups VALUES (2, 'Tools'); INSERT INTO cstblGroups VALUES (3, 'Notepad++');"
                + " INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (2, 1); INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (3, 2);"));
            ASCMApplication application = _cdl.CreateObject<ASCMApplication>();
            application.GroupID = 3;
            ASCMDeploymentType deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Application = application;
            deploymentType.Package = _cdl.CreateObject<ASCMPackage>();
            deploymentType.Package.ProductName = "Notepad++ 8";
            deploymentType.Save();

            var tree = _cdl.Execute(session => ASGetAppPackageGroupTree.ExecASGetAppPackageGroupTreeIntoObjects(session)).ToList();

            Assert.Equal(new[] { "Tools", "Notepad++", "Notepad++ 8" }, tree.Select(n => n.Name));
            Assert.True(tree[1].IsApp());
            Assert.Equal(2, tree[1].ParentId);
            Assert.True(tree[2].IsPackage());
            Assert.Equal(3, tree[2].ParentId);
            Assert.Equal(deploymentType.Package.RowID, tree[2].PackageId);
        }
    }
}
