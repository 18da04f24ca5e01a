/*
 * Drives three SCCM controls against a catalog stored in a temporary file and checks what they
 * persist. Each test creates objects through the shared ClientDataLayer and works the control by
 * finding its child controls by name with Ui.Find. It then reads the result back through a new
 * ClientDataLayer or a plain SQL query, so the assertion sees stored rows rather than the objects
 * the test still holds. xUnit builds a new instance for each test, so each test gets its own
 * catalog file, which Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace AdminStudio.Tests
{
    public class RequirementControlTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file and returns its path; the data layer opens that
        /// file as its catalog.
        /// </summary>
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        public RequirementControlTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
        }

        public void Dispose()
        {
            File.Delete(_catalog);
        }

        /// <summary>
        /// Gives the deployment type a new package and adds it to the application's collection
        /// without saving; callers save the application afterwards.
        /// </summary>
        ASCMDeploymentType AddDeploymentType(ASCMApplication application, string name, int priority)
        {
            var deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Name = name;
            deploymentType.Priority = priority;
            deploymentType.Package = _cdl.CreateObject<ASCMPackage>();
            application.DeploymentTypes.Add(deploymentType);
            return deploymentType;
        }

        [Fact]
        public void DeploymentTypeListStoresPrioritiesInTheOrderShown()
        {
            var application = _cdl.CreateObject<ASCMApplication>();
            AddDeploymentType(application, "MSI", 1);
            AddDeploymentType(application, "App-V", 2);
            AddDeploymentType(application, "Script", 3);
            application.Save();

            // Selected index 2 is Script. Two Increase clicks move it above App-V and then above
            // MSI. The third click comes with Script already first and must leave the order as it
            // is, since the test expects Script, MSI, App-V. OK is clicked before the using block
            // disposes the list.
            using (var list = new DeploymentTypeList(application.Oid, _cdl.ConnectionString))
            {
                list.Show();
                Ui.Find<ListBoxControl>(list, "lbDeploymentTypes").SelectedIndex = 2;
                for (int i = 0; i < 3; i++)
                    Ui.Find<SimpleButton>(list, "btnIncrease").PerformClick();
                Ui.Find<SimpleButton>(list, "btnOK").PerformClick();
            }

            // Deployment types are read back from storage and sorted by Priority, so the order
            // checked is the stored priorities, not what the list displays.
            Assert.Equal(new[] { "Script", "MSI", "App-V" }, new ClientDataLayer(_cdl.ConnectionString)
                .FindObjects<ASCMDeploymentType>(new BinaryOperator("Application", application.Oid)).OrderBy(dt => dt.Priority).Select(dt => dt.Name));
        }

        [Fact]
        public void EnterprisePolicyGridShowsTheDefaultMessageForFeaturesWithoutValue()
        {
            // Camera's category starts with a space, and only Camera has a value. The expected
            // rows show the category trimmed, the rows ordered by category (Password before
            // Restrictions) and Simple passcode filled with DefaultMessage.
            const string view = "<ArrayOfDisplayableFeature><DisplayableFeature><Name>Camera</Name><Category> Restrictions</Category></DisplayableFeature>"
                + "<DisplayableFeature><Name>Simple passcode</Name><Category>Password</Category></DisplayableFeature></ArrayOfDisplayableFeature>";
            using (var grid = new CustomBaseGrid { DefaultMessage = "Not Set" })
            {
                grid.LoadView(view, new Dictionary<string, string> { { "Camera", "false" } });

                Assert.Equal(new[] { "Password Simple passcode Not Set", "Restrictions Camera false" },
                    ((DataTable)Ui.Find<GridControl>(grid, "gcFeatures").DataSource).Rows.Cast<DataRow>().Select(r => r["Category"] + " " + r["Name"] + " " + r["Value"]));
            }
        }

        [Fact]
        public void PluginDeploymentDataIsCreatedEditedAndSavedForThePackage()
        {
            // The table names are derived from the GUID. The test creates both tables itself: two
            // property definitions with OIDs 1 and 2, and an empty value table keyed by package
            // and property.
            var tables = new DistributionSystemTableInfo(Guid.NewGuid());
            _cdl.Execute(session => session.ExecuteNonQuery(string.Format(
                "CREATE TABLE [{0}] ([OID] INTEGER PRIMARY KEY, [Name] TEXT, [DisplayName] TEXT, [Category] TEXT, [DataType] TEXT);"
                + "CREATE TABLE [{1}] ([OID] INTEGER PRIMARY KEY AUTOINCREMENT, [Package] INTEGER, [Property] INTEGER, [Value] TEXT);"
                + "INSERT INTO [{0}] VALUES (1, 'SupportEmail', 'Support Email', 'Info', 'string'), (2, 'Developer', 'Developer', 'Info', 'string');",
                tables.PropertyTable, tables.PropertyValueTable)));
            var application = _cdl.CreateObject<ASCMApplication>();
            var deploymentType = AddDeploymentType(application, "MSI", 1);
            application.Save();

            using (var control = new CustomDeploymentTypeControl())
            {
                control.FillPropertyTables(null, tables);
                // Runs inside a data-layer session and gives the deployment type's package a value
                // row for each property; SupportEmail keeps no value, which reads back as "1=".
                _cdl.Execute(session => control.CreateDefaultCustomTableProperties(session, deploymentType.Oid));
                control.LoadApplicationDeploymentData(_cdl.ConnectionString, application.GroupID, deploymentType.Oid);
                var values = (DataTable)Ui.Find<GridControl>(control, "gcProperties").DataSource;
                // The apostrophe checks that the value reaches the table intact through
                // SaveDeploymentView.
                values.Rows.Cast<DataRow>().Single(r => (string)r["Name"] == "Developer")["Value"] = "O'Neil Ltd";
                control.SaveDeploymentView();
            }

            // Value rows are keyed by the package's RowID, not the deployment type's Oid, and
            // sorted by property OID so the expected order is fixed.
            Assert.Equal(new object[] { "1=", "2=O'Neil Ltd" }, _cdl.Execute(session => session.ExecuteQuery(string.Format("SELECT [Property], [Value] FROM [{0}] WHERE [Package] = {1} ORDER BY [Property]",
                tables.PropertyValueTable, deploymentType.Package.RowID)).Rows.Select(r => r.Values[0] + "=" + r.Values[1]).ToArray<object>()));
        }
    }
}
