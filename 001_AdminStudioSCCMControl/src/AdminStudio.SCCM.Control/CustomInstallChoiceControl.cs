using System.Data;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Installer choices of a Mac .pkg package, kept in the pkg import's property tables: each change is
    /// stored in the catalog at once and marks the package modified (its original file keeps the old choices).
    /// </summary>
    public partial class CustomInstallChoiceControl : XtraUserControl
    {
        private DistributionSystemTableInfo _tableInfo;

        private ClientDataLayer _cdl;

        public CustomInstallChoiceControl()
        {
            InitializeComponent();
        }

        public ASCMPackage Package { get; set; }

        /// <summary>
        /// Whether a choice was changed in the catalog since it was loaded.
        /// </summary>
        public bool PkgModified { get; private set; }

        public void FillPropertyTables(DistributionSystemTableInfo tableInfo)
        {
            _tableInfo = tableInfo;
        }

        public void LoadApplicationInstallChoiceData(string connectionString, ClientDataLayer cdl, int appGroupId, int deploymentTypeOid)
        {
            _cdl = cdl;
            int rowId = Package.RowID;
            gcChoices.DataSource = cdl.Execute(session => CustomDeploymentTypeControl.LoadValues(session, _tableInfo, rowId));
            PkgModified = false;
        }

        private void gvChoices_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow row = ((DataRowView)gvChoices.GetRow(e.RowHandle)).Row;
            int rowId = Package.RowID;
            _cdl.Execute(session => CustomDeploymentTypeControl.SaveValue(session, _tableInfo, rowId, (long)row["Property"], row["Value"] as string));
            PkgModified = true;
        }
    }
}
