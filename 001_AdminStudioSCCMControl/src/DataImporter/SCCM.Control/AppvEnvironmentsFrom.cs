/*
 * Shows the App-V environment records in a grid, loaded through a ClientDataLayer built from the
 * given connection string. Add and Edit open AppvEnvironMentForm modally with the same data layer,
 * then re-query the records and rebind the grid so the changes appear. Edit and Delete act on the
 * focused row only. Their buttons are enabled only while the grid holds at least one data row,
 * which is rechecked when the grid is entered and when its row count changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AdminStudio.SCCM.Model;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data.Filtering;
using AdminStudio.Utilities.Provider;
using AdminStudio.DataLayer;


namespace AdminStudio.SCCM.Control
{
    public class AppvEnvironmentsFrom : XtraForm, IApplicationManagerControlFactory
    {
        /// <summary>
        /// Created once per form and handed to every AppvEnvironMentForm, so the dialogs and this
        /// list share one data layer.
        /// </summary>
        private ClientDataLayer _cdl;
        /// <summary>
        /// Bound to the grid and replaced by a fresh query after each add or edit dialog closes.
        /// </summary>
        private XPCollection<ASCMAppVEnv> appvEnvironments;

        private IContainer components;
        private GridControl gcAppvEnvironments;
        private GridView gvAppvEnvironments;
        private SimpleButton btnAdd;
        private SimpleButton btnDelete;
        private SimpleButton btnEdit;
        private GridColumn gcolName;
        private SimpleButton btnClose;
        private SimpleButton btnHelp;

        public AppvEnvironmentsFrom(string connectionstring)
        {
            InitializeComponent();

            _cdl = new ClientDataLayer(connectionstring);
            // F1 goes to the same handler as the Help button.
            HelpRequested += new HelpEventHandler(btnHelp_Click);
            appvEnvironments = _cdl.FindObjects<ASCMAppVEnv>(CriteriaOperator.Parse(""));
            gcAppvEnvironments.DataSource = appvEnvironments;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so the reload below runs only after the dialog has closed.
            new AppvEnvironMentForm(_cdl, null) { Text = "Create Virtual Environment" }.ShowDialog();
            appvEnvironments = _cdl.FindObjects<ASCMAppVEnv>();
            gcAppvEnvironments.DataSource = appvEnvironments;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            GridView view = gcAppvEnvironments.FocusedView as GridView;
            // A negative handle means no data row is focused. No dialog opens then, but the list
            // is still reloaded.
            if (view.FocusedRowHandle >= 0)
            {
                ASCMAppVEnv appvEnv = view.GetRow(view.FocusedRowHandle) as ASCMAppVEnv;
                new AppvEnvironMentForm(_cdl, appvEnv) { Text = appvEnv.AppVEnvName + " Properties" }.ShowDialog();
            }
            appvEnvironments = _cdl.FindObjects<ASCMAppVEnv>();
            gcAppvEnvironments.DataSource = appvEnvironments;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            GridView view = gcAppvEnvironments.FocusedView as GridView;
            if (view.FocusedRowHandle < 0)
                return;

            ASCMAppVEnv appvEnv = view.GetRow(view.FocusedRowHandle) as ASCMAppVEnv;
            // Only the focused row is deleted, even though the view allows multi-select.
            appvEnv.Delete();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gcAppvEnvironments_Enter(object sender, EventArgs e)
        {
            // Recomputed on entry so the buttons match the current row count.
            SetButtonVisibility(gcAppvEnvironments.MainView.DataRowCount > 0);
        }

        private void SetButtonVisibility(bool enable)
        {
            // Edit and Delete share one state because both need a row to act on.
            btnEdit.Enabled = btnDelete.Enabled = enable;
        }

        private void gvAppvEnvironments_RowCountChanged(object sender, EventArgs e)
        {
            SetButtonVisibility(gcAppvEnvironments.MainView.DataRowCount > 0);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            GeneralUtilities.ShowASHelp(this, "AMSCCMServerEnvDB.htm");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            gcAppvEnvironments = new GridControl();
            gvAppvEnvironments = new GridView();
            gcolName = new GridColumn();
            btnAdd = new SimpleButton();
            btnDelete = new SimpleButton();
            btnEdit = new SimpleButton();
            btnClose = new SimpleButton();
            btnHelp = new SimpleButton();
            ((ISupportInitialize)gcAppvEnvironments).BeginInit();
            ((ISupportInitialize)gvAppvEnvironments).BeginInit();
            SuspendLayout();

            gcAppvEnvironments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcAppvEnvironments.Location = new Point(12, 12);
            gcAppvEnvironments.MainView = gvAppvEnvironments;
            gcAppvEnvironments.Name = "gcAppvEnvironments";
            gcAppvEnvironments.Size = new Size(594, 340);
            gcAppvEnvironments.TabIndex = 0;
            gcAppvEnvironments.ViewCollection.AddRange(new BaseView[] { gvAppvEnvironments });
            gcAppvEnvironments.Enter += new EventHandler(gcAppvEnvironments_Enter);

            gvAppvEnvironments.Columns.AddRange(new GridColumn[] { gcolName });
            gvAppvEnvironments.GridControl = gcAppvEnvironments;
            gvAppvEnvironments.Name = "gvAppvEnvironments";
            gvAppvEnvironments.OptionsBehavior.Editable = false;
            gvAppvEnvironments.OptionsDetail.EnableMasterViewMode = false;
            gvAppvEnvironments.OptionsSelection.MultiSelect = true;
            gvAppvEnvironments.OptionsView.ShowGroupPanel = false;
            gvAppvEnvironments.RowCountChanged += new EventHandler(gvAppvEnvironments_RowCountChanged);

            gcolName.Caption = "App-V Environment";
            gcolName.FieldName = "AppVEnvName";
            gcolName.Name = "gcolName";
            gcolName.Visible = true;
            gcolName.VisibleIndex = 0;

            btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnAdd.Location = new Point(373, 358);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(75, 23);
            btnAdd.TabIndex = 1;
            btnAdd.Text = "Add";
            btnAdd.Click += new EventHandler(btnAdd_Click);

            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDelete.Location = new Point(531, 358);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 23);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "Delete";
            btnDelete.Click += new EventHandler(btnDelete_Click);

            btnEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnEdit.Location = new Point(452, 358);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(75, 23);
            btnEdit.TabIndex = 3;
            btnEdit.Text = "Edit";
            btnEdit.Click += new EventHandler(btnEdit_Click);

            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Location = new Point(454, 394);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 4;
            btnClose.Text = "Close";
            btnClose.Click += new EventHandler(btnClose_Click);

            btnHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnHelp.Location = new Point(535, 394);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(75, 23);
            btnHelp.TabIndex = 5;
            btnHelp.Text = "Help";
            btnHelp.Click += new EventHandler(btnHelp_Click);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(618, 429);
            Controls.Add(btnHelp);
            Controls.Add(btnClose);
            Controls.Add(btnEdit);
            Controls.Add(btnDelete);
            Controls.Add(btnAdd);
            Controls.Add(gcAppvEnvironments);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "AppvEnvironmentsFrom";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ConfigMgr Server Environment";
            ((ISupportInitialize)gcAppvEnvironments).EndInit();
            ((ISupportInitialize)gvAppvEnvironments).EndInit();
            ResumeLayout(false);
        }

        #region IApplicationManagerControlFactory Members

        /// <summary>
        /// Forwards to Form.ShowDialog, so callers using the factory interface get the modal
        /// result.
        /// </summary>
        DialogResult IApplicationManagerControlFactory.ShowDialog()
        {
            return this.ShowDialog();
        }

        #endregion
    }
}
