namespace AdminStudio.SCCM.Control
{
    partial class CategoryControl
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolTipWarning = new System.Windows.Forms.ToolTip();
            this.pictBoxWarning = new System.Windows.Forms.PictureBox();
            this.lblCategoriesHeader = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tvCategories = new System.Windows.Forms.TreeView();
            this.chkBoxCategoryPublish = new DevExpress.XtraEditors.CheckEdit();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictBoxWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoxCategoryPublish.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictBoxWarning
            // 
            this.pictBoxWarning.Image = global::AdminStudio.SCCM.Control.Properties.Resources.warning16;
            this.pictBoxWarning.Location = new System.Drawing.Point(299, 9);
            this.pictBoxWarning.Name = "pictBoxWarning";
            this.pictBoxWarning.Size = new System.Drawing.Size(19, 18);
            this.pictBoxWarning.TabIndex = 12;
            this.pictBoxWarning.TabStop = false;
            this.pictBoxWarning.Visible = false;
            // 
            // lblCategoriesHeader
            // 
            this.lblCategoriesHeader.Location = new System.Drawing.Point(12, 12);
            this.lblCategoriesHeader.Name = "lblCategoriesHeader";
            this.lblCategoriesHeader.Size = new System.Drawing.Size(280, 13);
            this.lblCategoriesHeader.TabIndex = 13;
            this.lblCategoriesHeader.Text = "Provides a way to group Applications in Welrotec App Portal";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(223, 427);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(304, 427);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // tvCategories
            // 
            this.tvCategories.BackColor = System.Drawing.Color.White;
            this.tvCategories.CheckBoxes = true;
            this.tvCategories.Location = new System.Drawing.Point(12, 63);
            this.tvCategories.Name = "tvCategories";
            this.tvCategories.Size = new System.Drawing.Size(448, 353);
            this.tvCategories.TabIndex = 18;
            // 
            // chkBoxCategoryPublish
            // 
            this.chkBoxCategoryPublish.Location = new System.Drawing.Point(10, 40);
            this.chkBoxCategoryPublish.Name = "chkBoxCategoryPublish";
            this.chkBoxCategoryPublish.Properties.Caption = "Notify Welrotec App Portal on publish of current Application";
            this.chkBoxCategoryPublish.Size = new System.Drawing.Size(300, 19);
            this.chkBoxCategoryPublish.TabIndex = 19;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(385, 427);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 20;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // CategoryControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(475, 461);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.chkBoxCategoryPublish);
            this.Controls.Add(this.tvCategories);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblCategoriesHeader);
            this.Controls.Add(this.pictBoxWarning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CategoryControl";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Categories";
            ((System.ComponentModel.ISupportInitialize)(this.pictBoxWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoxCategoryPublish.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolTip toolTipWarning;
        private System.Windows.Forms.PictureBox pictBoxWarning;
        private DevExpress.XtraEditors.LabelControl lblCategoriesHeader;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.TreeView tvCategories;
        private DevExpress.XtraEditors.CheckEdit chkBoxCategoryPublish;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
    }
}
