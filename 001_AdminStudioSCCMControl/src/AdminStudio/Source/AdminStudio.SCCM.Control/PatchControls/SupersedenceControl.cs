/*
 * Binds supersedence patch rows for a package to a grid and hands back the rows marked as
 * selected. LoadPatches fetches through the patch service only until one load succeeds.
 * GetSelectedRecords reads the selection back from the grid view.
 */
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Service;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AdminStudio.SCCM.Control.PatchControls
{
    public partial class SupersedenceControl : UserControl
    {
        private readonly ASPatchService _patchService;
        /// <summary>
        /// Set only after a successful bind, so a different packageId passed later is ignored.
        /// </summary>
        private bool _loadPatches;

        public SupersedenceControl()
        {
            InitializeComponent();
            _patchService = new ASPatchService();
        }

        public void LoadPatches(int packageId)
        {
            if (!_loadPatches)
            {
                try
                {
                    var catalogData = _patchService.GetAllSupersedencePatches(packageId);
                    gcCatalogSupersedence.DataSource = catalogData;

                    // Reached only if the fetch and bind did not throw, so a failed load leaves
                    // the flag false and the next call retries.
                    _loadPatches = true;
                }
                catch (Exception ex)
                {
                    var errorMessage = "Error while loading supersedence patch data";
                    Logger.Logging.logger.Error($"{errorMessage}. {ex}");
                    MessageService.ShowError(errorMessage, "WSUS Patch");
                }
            }
        }

        public IEnumerable<PatchSupersedenceViewModel> GetSelectedRecords()
        {
            var records = new List<PatchSupersedenceViewModel>();
            for (int i = 0; i < gvCatalogSupersedence.DataRowCount; i++)
            {
                var record = (PatchSupersedenceViewModel)gvCatalogSupersedence.GetRow(i);
                // Null rows are skipped, and only rows whose Selected flag is true are returned.
                if (record != null && record.Selected)
                {
                    records.Add(record);
                }
            }

            return records;
        }
    }
}
