/*
 * Edits an App-V environment group's name and its ordered list of deployment type objects in a
 * grid bound straight to the group's collection. Removing a row only sets isDeleted, and the grid
 * filter hides it. OK validates the input, deletes the flagged objects in a transaction, renumbers
 * DTOrder from 1, copies the name and saves the collection. Cancel reloads each object, deletes
 * those still marked isNewlyAdded, and deletes the group itself if it is new and was never
 * confirmed. The btnClosing flag set by OK decides whether FormClosing lets a non-Cancel close go
 * through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using AdminStudio.SCCM.Model;
using AdminStudio.DataLayer;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
	public class AppVEnvGroupForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Data layer shared with the child dialog, used for transactional deletes and the final
		/// save.
		/// </summary>
		private ClientDataLayer _cdl;
        /// <summary>
        /// Group being edited; the grid shows its GroupDeploymentTypes collection itself, so grid
        /// actions change these objects directly.
        /// </summary>
        private ASCMAppVEnvGroup grp = null;
        /// <summary>
        /// Set only by btnOK_Click; FormClosing blocks a close with DialogResult OK while this is
        /// false, which keeps the dialog open after failed validation.
        /// </summary>
        private bool btnClosing;


		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl gcGroupObjects;
		private DevExpress.XtraGrid.Views.Grid.GridView gvGroupObjects;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnDeleteGroup;
		private DevExpress.XtraEditors.SimpleButton btnAddGroupObject;
		private DevExpress.XtraEditors.SimpleButton btnDecOrder;
		private DevExpress.XtraEditors.SimpleButton btnIncOrder;
		private DevExpress.XtraGrid.Columns.GridColumn gcolDT;
        private GridColumn gcolOrder;
        private GroupBox groupBox1;
        private Label lblGrpName;
        private DevExpress.XtraEditors.TextEdit teGrpName;
        private SimpleButton btnHelp;

		public AppVEnvGroupForm( ClientDataLayer cdl, ASCMAppVEnvGroup grp )
		{
            InitializeComponent();
			this._cdl = cdl;

            HelpRequested += new HelpEventHandler( btnHelp_Click );


            this.grp = grp;
            // This static XPO setting stops objects from saving when the grid ends an edit, so
            // changes stay in memory until OK saves them or Cancel reloads them.
            XPBaseObject.AutoSaveOnEndEdit = false;
            LoadAppvEnvGroup();
        }

        private void LoadAppvEnvGroup()
        {
            gcGroupObjects.DataSource = grp.GroupDeploymentTypes;
            // Hides soft-deleted rows, so RowCount in validation and in the order buttons counts
            // only the rows that remain.
            gvGroupObjects.ActiveFilterString = "[isDeleted] = false";

            teGrpName.Text = grp.AppVEnvGroupName;
        }
		
		private void btnAddGroupObject_Click(object sender, System.EventArgs e)
		{
            // The child dialog adds objects to grp; RefreshDataSource afterwards makes the new
            // rows show in the grid.
            AppvEnvGroupObjectForm frm = new AppvEnvGroupObjectForm( _cdl, grp );
            frm.Text = "Specify Applications";
            frm.ShowDialog();
            gcGroupObjects.RefreshDataSource();
        }

		private void btnOK_Click(object sender, System.EventArgs e)
		{
            if ( !validateFields() )
			{
                btnClosing = false;
				return;
			}

            btnClosing = true;

            // Deletion and renumbering must come before the save so the saved DTOrder values run
            // 1..n with no gaps.
            DeleteDeploymentTypesAndRearrange();

            // Marks the group as confirmed, so a later OnClosing will not delete a newly added
            // group.
            grp.isEditable = true;
            gcGroupObjects.DataSource = grp.GroupDeploymentTypes;
            gvGroupObjects.RefreshData();

            grp.AppVEnvGroupName = teGrpName.Text;
            // Cleared before saving so a later Cancel will not treat these saved objects as
            // unsaved additions and delete them.
            ResetIsNew();
                        
            _cdl.SaveObjects<ASCMAppVEnvGroupObject>( grp.GroupDeploymentTypes );
			DialogResult = DialogResult.OK;
		}

        private void ResetIsNew()
        {
            foreach ( ASCMAppVEnvGroupObject obj in grp.GroupDeploymentTypes )
            {
                obj.isNewlyAdded = false;
            }
        }

		private bool validateFields()
		{
            // Only an empty name is rejected; a name of spaces passes.
            if (String.IsNullOrEmpty(teGrpName.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please give App-V Environment group name", "Add App-V Environment group", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Counts visible rows only, so a group whose rows are all soft-deleted fails here.
            if ( gcGroupObjects.FocusedView.RowCount == 0 )
            {
                System.Windows.Forms.MessageBox.Show( "App-V Environment Group should contain at least one Deployment Type", "Add Deployment Type ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error );
                return false;
            }

            return true;
		}

        /// <summary>
        /// Soft delete: the object stays in the collection until OK, and Cancel can restore it.
        /// </summary>
        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            GridView gv = gcGroupObjects.FocusedView as GridView;
            if (gv.FocusedRowHandle < 0)
                return;

            ASCMAppVEnvGroupObject gobj = gv.GetRow(gv.FocusedRowHandle) as ASCMAppVEnvGroupObject;
            gobj.isDeleted = true;
            // Closes the gap at once, e.g. orders 1,2,3 with 2 removed become 1,2.
            ArrangeGrpObjectsOrder();
        }

        private void DeleteDeploymentTypesAndRearrange()
        {
            IList<ASCMAppVEnvGroupObject> listToDelete = new List<ASCMAppVEnvGroupObject>();
            foreach (ASCMAppVEnvGroupObject obj in grp.GroupDeploymentTypes)
            {
                if (obj.isDeleted)
                {
                    listToDelete.Add(obj);
                }
            }

            // The delete runs even when listToDelete is empty; renumbering below only runs when
            // something was removed.
            _cdl.ExecuteInTransaction(uow =>
                {
                    _cdl.DeleteObjects<ASCMAppVEnvGroupObject>(listToDelete);
                    
                    return true;
                });

            if (listToDelete.Count > 0)
            {
                ArrangeGrpObjectsOrder();
            }
        }

        /// <summary>
        /// Walks the objects in ascending DTOrder and numbers the live ones from 1, skipping
        /// deleted ones, which keep their old value. E.g. orders 2,5,7 with 5 deleted become
        /// 1,(5),2.
        /// </summary>
        private void ArrangeGrpObjectsOrder()
        {
            int count = 1;
           
            foreach (ASCMAppVEnvGroupObject gobj in grp.GroupDeploymentTypes.OrderBy(o => o.DTOrder))
            {
                if (!gobj.isDeleted)
                {
                    gobj.DTOrder = count;
                    count++;
                }
            }
            gcGroupObjects.RefreshDataSource(); 
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
        }

        private void AppVEnvGroupForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A modal dialog closed through Close() or the title bar has DialogResult Cancel, so
            // every cancel path comes here and the close is allowed.
            if (DialogResult == DialogResult.Cancel)
            {
                OnClosing();
                return;
            }

            if (!btnClosing)
                e.Cancel = true;
        }

        /// <summary>
        /// Undoes this session: clears soft deletes, reloads values from storage, and deletes
        /// objects still flagged as newly added.
        /// </summary>
        private void OnClosing()
        {
            IList<ASCMAppVEnvGroupObject> listToDelete = new List<ASCMAppVEnvGroupObject>();
            foreach (ASCMAppVEnvGroupObject obj in grp.GroupDeploymentTypes)
            {
                obj.isDeleted = false;
                obj.Reload(); // the order as saved in the catalog
                if (obj.isNewlyAdded)
                {
                    listToDelete.Add(obj);
                }
            }

            _cdl.ExecuteInTransaction(uow =>
            {
                _cdl.DeleteObjects<ASCMAppVEnvGroupObject>(listToDelete);

                return true;
            }); 
            // A group that is new and never confirmed by OK is deleted too.
            if ( grp.isNewlyAdded && !grp.isEditable )
            {
                grp.Delete();
            }
            // Renumbers after the reload so the visible order has no gaps.
            ArrangeGrpObjectsOrder();
        }

        /// <summary>
        /// Moves the focused row one place down by swapping DTOrder with the next row. This relies
        /// on consecutive numbers: with 2 and 3 the values become 3 and 2, and the grid's sort on
        /// the Order column reorders the rows.
        /// </summary>
        private void btnGroupIncOrder_Click(object sender, EventArgs e)
        {
            GridView gv = gcGroupObjects.FocusedView as GridView;
            if (gv.FocusedRowHandle < 0 || gv.RowCount <= 1 )
                return;

            ASCMAppVEnvGroupObject obj = gv.GetRow(gv.FocusedRowHandle) as ASCMAppVEnvGroupObject;
            ASCMAppVEnvGroupObject obj2 = gv.GetRow(gv.FocusedRowHandle + 1) as ASCMAppVEnvGroupObject;
            // The null check stops the move when there is no neighbouring data row, as at the last
            // row.
            if (obj == null || obj2 == null)
                return;

            obj.DTOrder = obj.DTOrder + 1;
            obj2.DTOrder = obj2.DTOrder - 1;        
        }

        /// <summary>
        /// Mirror of btnGroupIncOrder_Click: swaps DTOrder with the row above, moving the focused
        /// row up one place.
        /// </summary>
        private void btnDecOrder_Click(object sender, EventArgs e)
        {
            GridView gv = gcGroupObjects.FocusedView as GridView;
            if (gv.FocusedRowHandle < 0 || gv.RowCount <= 1 )
                return;
            ASCMAppVEnvGroupObject obj = gv.GetRow(gv.FocusedRowHandle) as ASCMAppVEnvGroupObject;
            ASCMAppVEnvGroupObject obj2 = gv.GetRow(gv.FocusedRowHandle - 1) as ASCMAppVEnvGroupObject;
            if (obj == null || obj2 == null)
                return;
         
            obj.DTOrder = obj.DTOrder - 1;
            obj2.DTOrder = obj2.DTOrder + 1;
          
        }

        /// <summary>
        /// Keeps the order buttons in line with the focused position. The first row cannot move up
        /// (Decrease), the last cannot move down (Increase), and with one row or none both are off.
        /// </summary>
        private void gvGroupObjects_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView gv = gcGroupObjects.FocusedView as GridView;
            if (gv.RowCount <= 1)
            {
                btnDecOrder.Enabled = false;
                btnIncOrder.Enabled = false;
                return;
            }
            if (gv.FocusedRowHandle < 0)
                return;

            if (gv.FocusedRowHandle == 0)
            {
                btnDecOrder.Enabled = false;
                btnIncOrder.Enabled = true;
            }
            else
                if (gv.FocusedRowHandle == gv.RowCount - 1)
                {
                    btnDecOrder.Enabled = true;
                    btnIncOrder.Enabled = false;
                }
                else
                {
                    btnDecOrder.Enabled = true;
                    btnIncOrder.Enabled = true;
                }
        }

        /// <summary>
        /// EnableButtons turns on only Delete; the order buttons are left to
        /// gvGroupObjects_FocusedRowChanged, which knows the row position.
        /// </summary>
        private void gcGroupObjects_Enter(object sender, EventArgs e)
        {
            if (gcGroupObjects.MainView.DataRowCount > 0)
                EnableButtons();
            else
                DisableButtons();
        }

        private void EnableButtons()
        {           
            btnDeleteGroup.Enabled = true;
        }

        private void DisableButtons()
        {
            btnDeleteGroup.Enabled = false;
            btnDecOrder.Enabled = false;
            btnIncOrder.Enabled = false;
        }

        /// <summary>
        /// Same check as on Enter, so the buttons follow rows being added or deleted.
        /// </summary>
        private void gvGroupObjects_RowCountChanged(object sender, EventArgs e)
        {
            if ( gcGroupObjects.MainView.DataRowCount > 0 )
                EnableButtons();
            else
                DisableButtons();
        }

        /// <summary>
        /// Also handles F1 through the HelpRequested subscription in the constructor.
        /// </summary>
        private void btnHelp_Click( object sender, EventArgs e )
        {
            GeneralUtilities.ShowASHelp( this, "ASAddAppsDB.htm" );
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds only designer-created components; the grid and buttons are disposed
			// through the form's Controls collection by base.Dispose.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gcGroupObjects = new DevExpress.XtraGrid.GridControl();
            this.gvGroupObjects = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddGroupObject = new DevExpress.XtraEditors.SimpleButton();
            this.btnDecOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncOrder = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblGrpName = new System.Windows.Forms.Label();
            this.teGrpName = new DevExpress.XtraEditors.TextEdit();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroupObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroupObjects)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGrpName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcGroupObjects
            // 
            this.gcGroupObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGroupObjects.Location = new System.Drawing.Point(12, 117);
            this.gcGroupObjects.MainView = this.gvGroupObjects;
            this.gcGroupObjects.Name = "gcGroupObjects";
            this.gcGroupObjects.Size = new System.Drawing.Size(566, 232);
            this.gcGroupObjects.TabIndex = 3;
            this.gcGroupObjects.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGroupObjects});
            this.gcGroupObjects.Enter += new System.EventHandler(this.gcGroupObjects_Enter);
            // 
            // gvGroupObjects
            // 
            this.gvGroupObjects.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvGroupObjects.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGroupObjects.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolDT,
            this.gcolOrder});
            this.gvGroupObjects.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGroupObjects_FocusedRowChanged);
            this.gvGroupObjects.GridControl = this.gcGroupObjects;
            this.gvGroupObjects.Name = "gvGroupObjects";
            this.gvGroupObjects.OptionsBehavior.Editable = false;
            this.gvGroupObjects.OptionsDetail.EnableMasterViewMode = false;
            this.gvGroupObjects.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvGroupObjects.OptionsView.ShowGroupPanel = false;
            this.gvGroupObjects.OptionsView.ShowViewCaption = true;
            this.gvGroupObjects.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcolOrder, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvGroupObjects.ViewCaption = "Deployment Types";
            this.gvGroupObjects.RowCountChanged += new System.EventHandler(this.gvGroupObjects_RowCountChanged);
            // 
            // gcolDT
            // 
            this.gcolDT.Caption = "Deployment Type";
            this.gcolDT.FieldName = "PackageName";
            this.gcolDT.Name = "gcolDT";
            this.gcolDT.Visible = true;
            this.gcolDT.VisibleIndex = 0;
            // 
            // gcolOrder
            // 
            this.gcolOrder.Caption = "Order";
            this.gcolOrder.FieldName = "DTOrder";
            this.gcolOrder.Name = "gcolOrder";
            this.gcolOrder.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcolOrder.Visible = true;
            this.gcolOrder.VisibleIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(422, 401);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(341, 401);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDeleteGroup
            // 
            this.btnDeleteGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteGroup.Location = new System.Drawing.Point(503, 355);
            this.btnDeleteGroup.Name = "btnDeleteGroup";
            this.btnDeleteGroup.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteGroup.TabIndex = 17;
            this.btnDeleteGroup.Text = "Delete";
            this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
            // 
            // btnAddGroupObject
            // 
            this.btnAddGroupObject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddGroupObject.Location = new System.Drawing.Point(422, 355);
            this.btnAddGroupObject.Name = "btnAddGroupObject";
            this.btnAddGroupObject.Size = new System.Drawing.Size(75, 23);
            this.btnAddGroupObject.TabIndex = 15;
            this.btnAddGroupObject.Text = "Add";
            this.btnAddGroupObject.Click += new System.EventHandler(this.btnAddGroupObject_Click);
            // 
            // btnDecOrder
            // 
            this.btnDecOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDecOrder.Location = new System.Drawing.Point(111, 355);
            this.btnDecOrder.Name = "btnDecOrder";
            this.btnDecOrder.Size = new System.Drawing.Size(89, 23);
            this.btnDecOrder.TabIndex = 14;
            this.btnDecOrder.Text = "Decrease order";
            this.btnDecOrder.Click += new System.EventHandler(this.btnDecOrder_Click);
            // 
            // btnIncOrder
            // 
            this.btnIncOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIncOrder.Location = new System.Drawing.Point(12, 355);
            this.btnIncOrder.Name = "btnIncOrder";
            this.btnIncOrder.Size = new System.Drawing.Size(90, 23);
            this.btnIncOrder.TabIndex = 13;
            this.btnIncOrder.Text = "Increase order";
            this.btnIncOrder.Click += new System.EventHandler(this.btnGroupIncOrder_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblGrpName);
            this.groupBox1.Controls.Add(this.teGrpName);
            this.groupBox1.Location = new System.Drawing.Point(12, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(566, 82);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select the App-V Deployment Types that will run in the same virtual environment.";
            // 
            // lblGrpName
            // 
            this.lblGrpName.AutoSize = true;
            this.lblGrpName.Location = new System.Drawing.Point(18, 38);
            this.lblGrpName.Name = "lblGrpName";
            this.lblGrpName.Size = new System.Drawing.Size(66, 13);
            this.lblGrpName.TabIndex = 4;
            this.lblGrpName.Text = "Group Name";
            // 
            // teGrpName
            // 
            this.teGrpName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teGrpName.Location = new System.Drawing.Point(99, 35);
            this.teGrpName.Name = "teGrpName";
            this.teGrpName.Size = new System.Drawing.Size(440, 20);
            this.teGrpName.TabIndex = 3;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(503, 401);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 21;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // AppVEnvGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(590, 436);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDeleteGroup);
            this.Controls.Add(this.btnAddGroupObject);
            this.Controls.Add(this.btnDecOrder);
            this.Controls.Add(this.btnIncOrder);
            this.Controls.Add(this.gcGroupObjects);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "AppVEnvGroupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Applications";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppVEnvGroupForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gcGroupObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroupObjects)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGrpName.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
