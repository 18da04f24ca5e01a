/*
 * Edits one App-V connection group in a DevExpress dialog: its name, AD name, description,
 * published flag, and its ordered list of packages. Removing a package only sets its isDeleted
 * flag, and a grid filter hides it, so nothing leaves the data layer until OK. On OK the form
 * validates the fields, deletes the flagged packages through the ClientDataLayer, renumbers the
 * orders, copies the fields back and saves the group. On cancel it reloads each package, clears
 * the flags, deletes packages that were newly added and deletes the group itself if it is new. The
 * btnClosing field connects the OK handler to FormClosing.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using System.Collections.Generic;

using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities.Provider;

namespace AdminStudio.SCCM.Control
{
    public partial class AppVServerConfigureConnectionGroupForm : XtraForm
    {
        #region Variable declaration
        /// <summary>
        /// The same object is passed to the packages dialog, so packages added there appear in this
        /// collection.
        /// </summary>
        ASAppVServerConnectionGroup _appvConGroup;
        private readonly ClientDataLayer _cdl;
        /// <summary>
        /// Set to true only after validation passes in btnOK_Click; FormClosing blocks any close
        /// whose DialogResult is not Cancel while this is false.
        /// </summary>
        bool btnClosing;
        #endregion

        /// <summary>
        /// Constructor - configures the supplied ASAppVServerConnectionGroup
        /// </summary>
        public AppVServerConfigureConnectionGroupForm(ClientDataLayer cdl, ASAppVServerConnectionGroup appvGroup)
        {
            InitializeComponent();
            _cdl = cdl;
            _appvConGroup = appvGroup;

            LoadGridControl();

            this.btnHelp.Click += new EventHandler(btnHelp_Click);
        }

        #region Methods

        private void LoadGridControl()
        {
            // The filter hides soft-deleted rows while they stay in the collection, so cancel can
            // restore them.
            gcGroupPackages.DataSource = _appvConGroup.APPVConGroupPkgCollection;
            (gcGroupPackages.MainView as GridView).ActiveFilterString = "[isDeleted] = false";

            txtGrpName.Text = _appvConGroup.Name;
            txtADName.Text = _appvConGroup.ADName;
            txtDescription.Text = _appvConGroup.Description;
            // ToString gives "True" or "False"; btnOK_Click parses the combo text back with
            // Convert.ToBoolean, so it must stay a boolean literal.
            cmbPublished.Text = _appvConGroup.PublishedFromServer.ToString();
        }

        private void btnAddPackage_Click(object sender, EventArgs e)
        {
            // The dialog edits _appvConGroup directly, so rebinding and refreshing afterwards is
            // enough to show new packages.
            AppVServerConnectionGroupPackagesForm appvPageForm = new AppVServerConnectionGroupPackagesForm(_cdl, _appvConGroup);
            appvPageForm.ShowDialog();

            gcGroupPackages.DataSource = _appvConGroup.APPVConGroupPkgCollection;
            gcGroupPackages.RefreshDataSource();
        }

        private void btnRemovePackage_Click(object sender, EventArgs e)
        {
            GridView gView = gcGroupPackages.FocusedView as GridView;

            // A negative handle means no data row is focused, so there is nothing to remove.
            if (gView.FocusedRowHandle >= 0)
            {

                ASAppVServerConnectionGroupPackages appvGroupPackage = gView.GetRow(gView.FocusedRowHandle) as ASAppVServerConnectionGroupPackages;
                // This is a soft delete; the row is deleted from the data layer only when OK is
                // pressed.
                appvGroupPackage.isDeleted = true;

                // Remaining packages are renumbered without gaps. For orders 1, 2 and 3 with 2
                // removed, order 3 becomes 2, and the hidden removed row keeps its old 2.
                ArrangeGrpPackageByOrder();

            }
            (gcGroupPackages.MainView as GridView).ActiveFilterString = "[isDeleted] = false";
            gcGroupPackages.RefreshDataSource();
        }

        private void ArrangeGrpPackageByOrder()
        {
            int i = 1;
            // OrderBy is stable, so rows with equal Order keep their collection order.
            foreach (ASAppVServerConnectionGroupPackages appvGroupPackage in _appvConGroup.APPVConGroupPkgCollection.OrderBy(p => p.Order))
            {
                if (!appvGroupPackage.isDeleted)
                {
                    appvGroupPackage.Order = i;
                    i++;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Call validation only when User wants to save these values
            if (!ValidateFields())
            {
                btnClosing = false;
                return;
            }
            btnClosing = true;

            // Deletion runs before the fields are saved, so the saved orders describe the packages
            // that remain.
            DeleteThePackageAndArrange();

            gcGroupPackages.DataSource = _appvConGroup.APPVConGroupPkgCollection;

            (gcGroupPackages.MainView as GridView).RefreshData();

            _appvConGroup.Name = txtGrpName.Text;
            _appvConGroup.PublishedFromServer = Convert.ToBoolean(cmbPublished.Text);
            _appvConGroup.ADName = txtADName.Text;
            _appvConGroup.Description = txtDescription.Text;
            _appvConGroup.Save();

            DialogResult = DialogResult.OK;
        }

        //Delete the packages from the Objects collection which we unconfigured and Arrange them properly
        private void DeleteThePackageAndArrange()
        {
            IList<ASAppVServerConnectionGroupPackages> grpPkgListForDelete = new List<ASAppVServerConnectionGroupPackages>();
            foreach (ASAppVServerConnectionGroupPackages appvGroupPackage in _appvConGroup.APPVConGroupPkgCollection)
            {
                if (appvGroupPackage.isDeleted)
                {
                    grpPkgListForDelete.Add(appvGroupPackage);
                }
            }

            // An empty list is passed when no package was flagged.
            _cdl.DeleteObjects(grpPkgListForDelete);
            // Unlike ArrangeGrpPackageByOrder, this does not skip isDeleted items; it numbers 1..n
            // over whatever the collection holds after DeleteObjects.
            ArrangeGroupPackage();
        }

        private void ArrangeGroupPackage()
        {
            int i = 1;
            foreach (ASAppVServerConnectionGroupPackages appvGroupPackage in _appvConGroup.APPVConGroupPkgCollection.OrderBy(p => p.Order))
            {
                appvGroupPackage.Order = i;
                i++;
            }
        }

        private bool ValidateFields()
        {
            // IsNullOrEmpty lets a whitespace-only name through.
            if (string.IsNullOrEmpty(txtGrpName.Text))
            {
                XtraMessageBox.Show("Please give App-V Connection group name", "Add App-V Connection group", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }
            // RowCount counts only rows that pass the isDeleted filter, so a group whose packages
            // were all removed fails here.
            if (gcGroupPackages.FocusedView.RowCount == 0)
            {
                XtraMessageBox.Show("App-V Connection Group should contain at least one package.", "Add Package ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }
            return true;
        }

        //Change Order arrow buttons
        void gvGroupPackages_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetOrderButtons();
        }

        private void SetOrderButtons()
        {
            GridView gView = gcGroupPackages.FocusedView as GridView;

            // With zero or one visible row, there is nothing to reorder.
            if (gView.RowCount <= 1)
            {
                btnDecOrder.Enabled = btnIncOrder.Enabled = false;
                return;
            }

            // With no data row focused, the buttons keep their current state.
            if (gView.FocusedRowHandle < 0)
            {
                return;
            }

            // This protect the decrease button from being pressed if the first row is focused.
            if (gView.FocusedRowHandle == 0)
            {
                btnDecOrder.Enabled = false;
                btnIncOrder.Enabled = true;

                return;
            }

            //This mean that the last row have been selected so turn off the incresse button.
            if (gView.FocusedRowHandle == gView.RowCount - 1)
            {
                btnDecOrder.Enabled = true;
                btnIncOrder.Enabled = false;
                return;
            }

            btnDecOrder.Enabled = btnIncOrder.Enabled = true;
        }

        void btnIncOrder_Click(object sender, EventArgs e)
        {

            GridView gView = gcGroupPackages.FocusedView as GridView;

            // This swaps Order with the next visible row. For focused order 2 and next order 3,
            // they become 3 and 2. SetOrderButtons disables this button on the last row, where
            // there is no next row.
            if (gView.FocusedRowHandle >= 0)
            {
                ASAppVServerConnectionGroupPackages appvGroupPackage = gView.GetRow(gView.FocusedRowHandle) as ASAppVServerConnectionGroupPackages;
                ASAppVServerConnectionGroupPackages nextappvGroupPackage = gView.GetRow(gView.FocusedRowHandle + 1) as ASAppVServerConnectionGroupPackages;

                appvGroupPackage.Order++;
                nextappvGroupPackage.Order--;
            }

        }

        void btnDecOrder_Click(object sender, EventArgs e)
        {
            GridView gView = gcGroupPackages.FocusedView as GridView;

            // This mirrors btnIncOrder_Click with the previous row. For focused order 3 and
            // previous order 2, they become 2 and 3. The button is disabled on the first row.
            if (gView.FocusedRowHandle >= 0)
            {
                ASAppVServerConnectionGroupPackages appvGroupPackage = gView.GetRow(gView.FocusedRowHandle) as ASAppVServerConnectionGroupPackages;
                ASAppVServerConnectionGroupPackages prevappvGroupPackage = gView.GetRow(gView.FocusedRowHandle - 1) as ASAppVServerConnectionGroupPackages;

                appvGroupPackage.Order--;
                prevappvGroupPackage.Order++;
            }
        }

        private void gcGroupPackages_Enter(object sender, EventArgs e)
        {
            // Only the remove button is enabled here; SetOrderButtons decides the order buttons.
            if (gcGroupPackages.MainView.DataRowCount > 0)
            {
                EnableButtons();
            }
            else
            {
                DisableButtons();
            }
        }

        private void EnableButtons()
        {
            btnRemovePackage.Enabled = true;
        }

        private void DisableButtons()
        {
            btnRemovePackage.Enabled = false;
            btnDecOrder.Enabled = false;
            btnIncOrder.Enabled = false;

        }

        private void gvGroupPackages_RowCountChanged(object sender, EventArgs e)
        {

            // Increasing and decreasing only applicable for more than one records.
            if (gcGroupPackages.MainView.DataRowCount > 0)
            {
                EnableButtons();
            }
            else
            {
                btnRemovePackage.Enabled = false;
            }
            SetOrderButtons();
        }
        #endregion

        #region - Checking on Closing -

        /// <summary>
        /// This undoes the dialog's edits when it is cancelled.
        /// </summary>
        private void OnClosing()
        {
            IList<ASAppVServerConnectionGroupPackages> grpPkgListForDelete = new List<ASAppVServerConnectionGroupPackages>();

            // the order as saved in the catalog, renumbered below
            foreach (ASAppVServerConnectionGroupPackages appvGroupPackage in _appvConGroup.APPVConGroupPkgCollection)
                appvGroupPackage.Reload();

            //Cheking for cancelling New objects Packages
            int i = 1;
            // Existing packages get orders 1..k in stored sequence, skipping new ones. For stored
            // orders 1 and 2 plus a new package at 3, the new one is queued for deletion and the
            // others stay 1 and 2.
            foreach (ASAppVServerConnectionGroupPackages appvGroupPackage in _appvConGroup.APPVConGroupPkgCollection.OrderBy(p => p.Order))
            {
                // Set the deleted to false.
                appvGroupPackage.isDeleted = false;

                // Not arranged if new object is added.
                if (appvGroupPackage.isNewlyAdded)
                {
                    // Delete the isNewlyAdded Packages.
                    grpPkgListForDelete.Add(appvGroupPackage);
                }
                else
                {
                    appvGroupPackage.Order = i;
                    i++;
                }
            }

            // Packages added in this session are deleted from the data layer.
            _cdl.DeleteObjects(grpPkgListForDelete);

            //If _appvConGroup is a new object, we want to delete it from the database 
            if (_appvConGroup.isNewlyAdded)
            {
                // A group that is itself new has nothing to return to, so it is deleted.
                _appvConGroup.Delete();
            }
        }

        #endregion

        #region FormClosing
        private void AppVServerConfigureConnectionGroupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel always closes, after the edits are reverted.
            if (DialogResult == DialogResult.Cancel)
            {
                OnClosing();
                e.Cancel = false;
            }
            else
            {
                // For example, OK with an empty name leaves btnClosing false, so the close is
                // cancelled and the dialog stays open.
                if (!btnClosing)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Passes this form and the help topic file name for this dialog.
            GeneralUtilities.ShowASHelp(this, "ISCSRefDialogConfigConGroup.htm");
        }
        #endregion
    }
}
