namespace AdminStudio.SCCM.Control.PatchControls
{
    partial class SupersedenceControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            this.gcCatalogSupersedence = new DevExpress.XtraGrid.GridControl();
            this.gvCatalogSupersedence = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWSUSUpdateID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gcCatalogSupersedence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCatalogSupersedence)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCatalogSupersedence
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gcCatalogSupersedence.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcCatalogSupersedence.Location = new System.Drawing.Point(3, 27);
            this.gcCatalogSupersedence.MainView = this.gvCatalogSupersedence;
            this.gcCatalogSupersedence.Name = "gcCatalogSupersedence";
            this.gcCatalogSupersedence.Size = new System.Drawing.Size(591, 300);
            this.gcCatalogSupersedence.TabIndex = 2;
            this.gcCatalogSupersedence.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCatalogSupersedence});
            // 
            // gvCatalogSupersedence
            // 
            this.gvCatalogSupersedence.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelection,
            this.colTitle,
            this.colWSUSUpdateID});
            gridFormatRule1.Name = "Format0";
            gridFormatRule1.Rule = null;
            this.gvCatalogSupersedence.FormatRules.Add(gridFormatRule1);
            this.gvCatalogSupersedence.GridControl = this.gcCatalogSupersedence;
            this.gvCatalogSupersedence.Name = "gvCatalogSupersedence";
            this.gvCatalogSupersedence.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCatalogSupersedence.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCatalogSupersedence.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.gvCatalogSupersedence.OptionsFind.AlwaysVisible = true;
            this.gvCatalogSupersedence.OptionsFind.FindDelay = 100;
            this.gvCatalogSupersedence.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvCatalogSupersedence.OptionsFind.ShowClearButton = false;
            this.gvCatalogSupersedence.OptionsFind.ShowFindButton = false;
            this.gvCatalogSupersedence.OptionsFind.ShowSearchNavButtons = false;
            this.gvCatalogSupersedence.OptionsView.ShowGroupPanel = false;
            // 
            // colSelection
            // 
            this.colSelection.Caption = "Select";
            this.colSelection.FieldName = "Selected";
            this.colSelection.Name = "colSelection";
            this.colSelection.Visible = true;
            this.colSelection.VisibleIndex = 0;
            this.colSelection.Width = 39;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Title";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.AllowEdit = false;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 1;
            this.colTitle.Width = 534;
            // 
            // colWSUSUpdateID
            // 
            this.colWSUSUpdateID.Caption = "WSUS Update ID";
            this.colWSUSUpdateID.FieldName = "Name";
            this.colWSUSUpdateID.Name = "colWSUSUpdateID";
            this.colWSUSUpdateID.OptionsColumn.AllowEdit = false;
            this.colWSUSUpdateID.Width = 305;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(305, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Third Party Software Update(s) available in Application Catalog:";
            // 
            // SupersedenceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gcCatalogSupersedence);
            this.Name = "SupersedenceControl";
            this.Size = new System.Drawing.Size(597, 339);
            ((System.ComponentModel.ISupportInitialize)(this.gcCatalogSupersedence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCatalogSupersedence)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcCatalogSupersedence;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCatalogSupersedence;
        private DevExpress.XtraGrid.Columns.GridColumn colSelection;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colWSUSUpdateID;
        private System.Windows.Forms.Label label1;
    }
}
