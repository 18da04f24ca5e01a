namespace AdminStudio.SCCM.Control
{
    partial class AppvEnvironMentForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblEnvName = new DevExpress.XtraEditors.LabelControl();
            this.teEnvName = new DevExpress.XtraEditors.TextEdit();
            this.gcGroups = new DevExpress.XtraGrid.GridControl();
            this.gvGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEnvName
            // 
            this.lblEnvName.Location = new System.Drawing.Point(12, 15);
            this.lblEnvName.Name = "lblEnvName";
            this.lblEnvName.Size = new System.Drawing.Size(60, 13);
            this.lblEnvName.Text = "Name:";
            // 
            // teEnvName
            // 
            this.teEnvName.Location = new System.Drawing.Point(80, 12);
            this.teEnvName.Name = "teEnvName";
            this.teEnvName.Size = new System.Drawing.Size(400, 20);
            this.teEnvName.TabIndex = 0;
            // 
            // gcGroups
            // 
            this.gcGroups.Location = new System.Drawing.Point(12, 44);
            this.gcGroups.Name = "gcGroups";
            this.gcGroups.Size = new System.Drawing.Size(387, 200);
            this.gcGroups.MainView = this.gvGroups;
            this.gcGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvGroups });
            // 
            // gvGroups
            // 
            this.gvGroups.Name = "gvGroups";
            this.gvGroups.GridControl = this.gcGroups;
            this.gvGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolGroupName });
            this.gvGroups.OptionsBehavior.Editable = false;
            this.gvGroups.OptionsView.ShowGroupPanel = false;
            this.gvGroups.OptionsView.ShowViewCaption = true;
            this.gvGroups.ViewCaption = "Groups";
            // 
            // gcolGroupName
            // 
            this.gcolGroupName.Name = "gcolGroupName";
            this.gcolGroupName.Caption = "App-V Environment Group";
            this.gcolGroupName.FieldName = "AppVEnvGroupName";
            this.gcolGroupName.Visible = true;
            this.gcolGroupName.VisibleIndex = 0;
            this.gcolGroupName.Width = 340;
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Location = new System.Drawing.Point(405, 44);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(75, 23);
            this.btnAddGroup.Text = "Add...";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.Location = new System.Drawing.Point(405, 73);
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.Size = new System.Drawing.Size(75, 23);
            this.btnEditGroup.Text = "Edit...";
            this.btnEditGroup.Click += new System.EventHandler(this.btnEditGroup_Click);
            // 
            // btnDeleteGroup
            // 
            this.btnDeleteGroup.Location = new System.Drawing.Point(405, 102);
            this.btnDeleteGroup.Name = "btnDeleteGroup";
            this.btnDeleteGroup.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteGroup.Text = "Delete";
            this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(324, 256);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(405, 256);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // AppvEnvironMentForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(492, 291);
            this.Controls.Add(this.lblEnvName);
            this.Controls.Add(this.teEnvName);
            this.Controls.Add(this.gcGroups);
            this.Controls.Add(this.btnAddGroup);
            this.Controls.Add(this.btnEditGroup);
            this.Controls.Add(this.btnDeleteGroup);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppvEnvironMentForm_FormClosing);
            this.Name = "AppvEnvironMentForm";
            this.Text = "App-V Environment";
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblEnvName;
        private DevExpress.XtraEditors.TextEdit teEnvName;
        private DevExpress.XtraGrid.GridControl gcGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGroups;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGroupName;
        private DevExpress.XtraEditors.SimpleButton btnAddGroup;
        private DevExpress.XtraEditors.SimpleButton btnEditGroup;
        private DevExpress.XtraEditors.SimpleButton btnDeleteGroup;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
