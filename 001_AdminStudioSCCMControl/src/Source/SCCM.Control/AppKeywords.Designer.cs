namespace AdminStudio.SCCM.Control
{
    partial class AppKeywords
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppKeywords));
            this.txtKeyword = new DevExpress.XtraEditors.ButtonEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.lstVwKeyword = new System.Windows.Forms.ListView();
            this.colHeaderKeywords = new System.Windows.Forms.ColumnHeader();
            this.lblDesc = new System.Windows.Forms.Label();
            this.gbKeywords = new System.Windows.Forms.GroupBox();
            this.panlKeyword = new System.Windows.Forms.Panel();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.lblKeyword = new System.Windows.Forms.Label();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            this.gbKeywords.SuspendLayout();
            this.panlKeyword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(6, 165);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.txtKeyword.Properties.MaxLength = 200;
            this.txtKeyword.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKeyword_Properties_ButtonClick);
            this.txtKeyword.Size = new System.Drawing.Size(270, 20);
            this.txtKeyword.TabIndex = 0;
            this.txtKeyword.EditValueChanged += new System.EventHandler(this.txtKeyword_EditValueChanged);
            this.txtKeyword.Enter += new System.EventHandler(this.txtKeyword_Enter);
            this.txtKeyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyword_KeyPress);
            this.txtKeyword.Leave += new System.EventHandler(this.txtKeyword_Leave);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(120, 191);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Location = new System.Drawing.Point(201, 191);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lstVwKeyword
            // 
            this.lstVwKeyword.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHeaderKeywords});
            this.lstVwKeyword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstVwKeyword.FullRowSelect = true;
            this.lstVwKeyword.HideSelection = false;
            this.lstVwKeyword.Location = new System.Drawing.Point(293, 12);
            this.lstVwKeyword.Name = "lstVwKeyword";
            this.lstVwKeyword.Size = new System.Drawing.Size(257, 328);
            this.lstVwKeyword.TabIndex = 5;
            this.lstVwKeyword.UseCompatibleStateImageBehavior = false;
            this.lstVwKeyword.View = System.Windows.Forms.View.Details;
            this.lstVwKeyword.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstVwKeyword_ColumnClick);
            this.lstVwKeyword.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lstVwKeyword_ColumnWidthChanging);
            this.lstVwKeyword.SelectedIndexChanged += new System.EventHandler(this.lstVwKeyword_SelectedIndexChanged);
            this.lstVwKeyword.Enter += new System.EventHandler(this.lstVwKeyword_Enter);
            // 
            // colHeaderKeywords
            // 
            this.colHeaderKeywords.Text = "Keywords";
            // 
            // lblDesc
            // 
            this.lblDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc.Location = new System.Drawing.Point(0, 0);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(270, 126);
            this.lblDesc.TabIndex = 8;
            this.lblDesc.Text = resources.GetString("lblDesc.Text");
            // 
            // gbKeywords
            // 
            this.gbKeywords.Controls.Add(this.panlKeyword);
            this.gbKeywords.Controls.Add(this.btnDelete);
            this.gbKeywords.Controls.Add(this.lblKeyword);
            this.gbKeywords.Controls.Add(this.btnUpdate);
            this.gbKeywords.Controls.Add(this.btnAdd);
            this.gbKeywords.Controls.Add(this.txtKeyword);
            this.gbKeywords.Controls.Add(this.lstVwKeyword);
            this.gbKeywords.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbKeywords.Location = new System.Drawing.Point(12, 12);
            this.gbKeywords.Name = "gbKeywords";
            this.gbKeywords.Size = new System.Drawing.Size(560, 346);
            this.gbKeywords.TabIndex = 7;
            this.gbKeywords.TabStop = false;
            this.gbKeywords.Text = "Add/Update Keyword";
            // 
            // panlKeyword
            // 
            this.panlKeyword.Controls.Add(this.lblDesc);
            this.panlKeyword.Location = new System.Drawing.Point(6, 20);
            this.panlKeyword.Name = "panlKeyword";
            this.panlKeyword.Size = new System.Drawing.Size(270, 126);
            this.panlKeyword.TabIndex = 10;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(201, 220);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblKeyword
            // 
            this.lblKeyword.Location = new System.Drawing.Point(6, 149);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Size = new System.Drawing.Size(56, 13);
            this.lblKeyword.TabIndex = 7;
            this.lblKeyword.Text = "Keyword";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Location = new System.Drawing.Point(335, 364);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(416, 364);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(497, 364);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 11;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // AppKeywords
            // 
            this.AcceptButton = this.btnOk;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(580, 394);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbKeywords);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppKeywords";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Keywords";
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).EndInit();
            this.gbKeywords.ResumeLayout(false);
            this.panlKeyword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit txtKeyword;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private System.Windows.Forms.ListView lstVwKeyword;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.GroupBox gbKeywords;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label lblKeyword;
        private System.Windows.Forms.ColumnHeader colHeaderKeywords;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private System.Windows.Forms.Panel panlKeyword;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
    }
}
