namespace AdminStudio.SCCM.Control.PatchControls
{
    partial class RuleControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblRuleType = new DevExpress.XtraEditors.LabelControl();
            this.cbRuleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.lvRules = new System.Windows.Forms.ListView();
            this.chRule = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.cbRuleType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRuleType
            // 
            this.lblRuleType.Location = new System.Drawing.Point(10, 13);
            this.lblRuleType.Name = "lblRuleType";
            this.lblRuleType.Text = "Rule type";
            this.lblRuleType.Size = new System.Drawing.Size(70, 16);
            this.lblRuleType.TabIndex = 0;
            // 
            // cbRuleType
            // 
            this.cbRuleType.Location = new System.Drawing.Point(86, 10);
            this.cbRuleType.Name = "cbRuleType";
            this.cbRuleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbRuleType.Size = new System.Drawing.Size(200, 22);
            this.cbRuleType.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(296, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add Rule...";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Size = new System.Drawing.Size(100, 25);
            this.btnAdd.TabIndex = 2;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(402, 8);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemove.Size = new System.Drawing.Size(100, 25);
            this.btnRemove.TabIndex = 3;
            // 
            // lvRules
            // 
            this.lvRules.Location = new System.Drawing.Point(10, 42);
            this.lvRules.Name = "lvRules";
            this.lvRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chRule});
            this.lvRules.FullRowSelect = true;
            this.lvRules.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvRules.View = System.Windows.Forms.View.Details;
            this.lvRules.DoubleClick += new System.EventHandler(this.lvRules_DoubleClick);
            this.lvRules.Size = new System.Drawing.Size(492, 200);
            this.lvRules.TabIndex = 4;
            // 
            // chRule
            // 
            this.chRule.Text = "Rule";
            this.chRule.Width = 460;
            // 
            // RuleControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvRules);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cbRuleType);
            this.Controls.Add(this.lblRuleType);
            this.Name = "RuleControl";
            this.Size = new System.Drawing.Size(512, 252);
            ((System.ComponentModel.ISupportInitialize)(this.cbRuleType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblRuleType;
        private DevExpress.XtraEditors.ComboBoxEdit cbRuleType;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private System.Windows.Forms.ListView lvRules;
        private System.Windows.Forms.ColumnHeader chRule;
    }
}
