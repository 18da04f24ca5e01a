namespace AdminStudio.SCCM.Control.PatchControls
{
    partial class RegistryRuleControl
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
            this.components = new System.ComponentModel.Container();
            this.lblKey = new DevExpress.XtraEditors.LabelControl();
            this.lblHkeyLocalMachine = new DevExpress.XtraEditors.LabelControl();
            this.lblSubKey = new DevExpress.XtraEditors.LabelControl();
            this.txtSubKey = new DevExpress.XtraEditors.TextEdit();
            this.lblValueName = new DevExpress.XtraEditors.LabelControl();
            this.textEditValueName = new DevExpress.XtraEditors.TextEdit();
            this.chkDefaultValue = new DevExpress.XtraEditors.CheckEdit();
            this.chkRegistryKey = new DevExpress.XtraEditors.CheckEdit();
            this.lblDataType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDataType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdoGrpRegistryApplicability = new DevExpress.XtraEditors.RadioGroup();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRegValue = new DevExpress.XtraEditors.LabelControl();
            this.textEditRegValue = new DevExpress.XtraEditors.TextEdit();
            this.chkVersion = new DevExpress.XtraEditors.CheckEdit();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.groupControlRegistryOperators = new DevExpress.XtraEditors.GroupControl();
            this.groupControlDataType = new DevExpress.XtraEditors.GroupControl();
            this.groupControlRegistryValue = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValueName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegistryKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGrpRegistryApplicability.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRegValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRegistryOperators)).BeginInit();
            this.groupControlRegistryOperators.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDataType)).BeginInit();
            this.groupControlDataType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRegistryValue)).BeginInit();
            this.groupControlRegistryValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(9, 9);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(22, 13);
            this.lblKey.TabIndex = 0;
            this.lblKey.Text = "Key:";
            // 
            // lblHkeyLocalMachine
            // 
            this.lblHkeyLocalMachine.Location = new System.Drawing.Point(112, 6);
            this.lblHkeyLocalMachine.Name = "lblHkeyLocalMachine";
            this.lblHkeyLocalMachine.Size = new System.Drawing.Size(115, 13);
            this.lblHkeyLocalMachine.TabIndex = 1;
            this.lblHkeyLocalMachine.Text = "HKEY_LOCAL_MACHINE";
            // 
            // lblSubKey
            // 
            this.lblSubKey.Location = new System.Drawing.Point(8, 37);
            this.lblSubKey.Name = "lblSubKey";
            this.lblSubKey.Size = new System.Drawing.Size(40, 13);
            this.lblSubKey.TabIndex = 2;
            this.lblSubKey.Text = "SubKey:";
            // 
            // txtSubKey
            // 
            this.txtSubKey.Location = new System.Drawing.Point(111, 34);
            this.txtSubKey.Name = "txtSubKey";
            this.txtSubKey.Properties.MaxLength = 255;
            this.txtSubKey.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.txtSubKey_Properties_Validating);
            this.txtSubKey.Size = new System.Drawing.Size(350, 20);
            this.txtSubKey.TabIndex = 3;
            this.txtSubKey.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtSubKey_EditValueChanging);
            // 
            // lblValueName
            // 
            this.lblValueName.Location = new System.Drawing.Point(6, 9);
            this.lblValueName.Name = "lblValueName";
            this.lblValueName.Size = new System.Drawing.Size(59, 13);
            this.lblValueName.TabIndex = 4;
            this.lblValueName.Text = "Value name:";
            // 
            // textEditValueName
            // 
            this.textEditValueName.Location = new System.Drawing.Point(108, 4);
            this.textEditValueName.Name = "textEditValueName";
            this.textEditValueName.Properties.MaxLength = 4000;
            this.textEditValueName.Size = new System.Drawing.Size(249, 20);
            this.textEditValueName.TabIndex = 5;
            this.textEditValueName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditValueName_EditValueChanging);
            this.textEditValueName.Validating += new System.ComponentModel.CancelEventHandler(this.textEditValueName_Validating);
            // 
            // chkDefaultValue
            // 
            this.chkDefaultValue.Location = new System.Drawing.Point(391, 70);
            this.chkDefaultValue.Name = "chkDefaultValue";
            this.chkDefaultValue.Properties.Caption = " Default value";
            this.chkDefaultValue.Size = new System.Drawing.Size(92, 19);
            this.chkDefaultValue.TabIndex = 6;
            this.chkDefaultValue.CheckedChanged += new System.EventHandler(this.chkDefaultValue_CheckedChanged);
            // 
            // chkRegistryKey
            // 
            this.chkRegistryKey.Location = new System.Drawing.Point(113, 99);
            this.chkRegistryKey.Name = "chkRegistryKey";
            this.chkRegistryKey.Properties.Caption = " This registry key is for a 32-bit application on a 64-bit system";
            this.chkRegistryKey.Size = new System.Drawing.Size(400, 19);
            this.chkRegistryKey.TabIndex = 7;
            // 
            // lblDataType
            // 
            this.lblDataType.Location = new System.Drawing.Point(6, 11);
            this.lblDataType.Name = "lblDataType";
            this.lblDataType.Size = new System.Drawing.Size(52, 13);
            this.lblDataType.TabIndex = 8;
            this.lblDataType.Text = "Data type:";
            // 
            // comboBoxEditDataType
            // 
            this.comboBoxEditDataType.Location = new System.Drawing.Point(109, 8);
            this.comboBoxEditDataType.Name = "comboBoxEditDataType";
            this.comboBoxEditDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDataType.Size = new System.Drawing.Size(348, 20);
            this.comboBoxEditDataType.TabIndex = 9;
            this.comboBoxEditDataType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDataType_SelectedIndexChanged);
            // 
            // rdoGrpRegistryApplicability
            // 
            this.rdoGrpRegistryApplicability.EditValue = "The registry setting must exist on the targe computer to indicate applicability";
            this.rdoGrpRegistryApplicability.Location = new System.Drawing.Point(2, 183);
            this.rdoGrpRegistryApplicability.Name = "rdoGrpRegistryApplicability";
            this.rdoGrpRegistryApplicability.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdoGrpRegistryApplicability.Properties.Appearance.Options.UseBackColor = true;
            this.rdoGrpRegistryApplicability.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoGrpRegistryApplicability.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("The registry setting must exist on the targe computer to indicate applicability", "The registry setting must exist on the target computer to indicate applicability"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("The registry setting must satisfy the following rule to indicate applicability", "The registry setting must satisfy the following rule to indicate applicability")});
            this.rdoGrpRegistryApplicability.Size = new System.Drawing.Size(519, 64);
            this.rdoGrpRegistryApplicability.TabIndex = 10;
            this.rdoGrpRegistryApplicability.SelectedIndexChanged += new System.EventHandler(this.rdoGrpRegistryApplicability_SelectedIndexChanged);
            // 
            // lblOperator
            // 
            this.lblOperator.Location = new System.Drawing.Point(7, 14);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(48, 13);
            this.lblOperator.TabIndex = 11;
            this.lblOperator.Text = "Operator:";
            // 
            // comboBoxEditOperator
            // 
            this.comboBoxEditOperator.Location = new System.Drawing.Point(110, 11);
            this.comboBoxEditOperator.Name = "comboBoxEditOperator";
            this.comboBoxEditOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditOperator.Size = new System.Drawing.Size(348, 20);
            this.comboBoxEditOperator.TabIndex = 12;
            // 
            // lblRegValue
            // 
            this.lblRegValue.Location = new System.Drawing.Point(7, 45);
            this.lblRegValue.Name = "lblRegValue";
            this.lblRegValue.Size = new System.Drawing.Size(30, 13);
            this.lblRegValue.TabIndex = 13;
            this.lblRegValue.Text = "Value:";
            // 
            // textEditRegValue
            // 
            this.textEditRegValue.Location = new System.Drawing.Point(110, 42);
            this.textEditRegValue.Name = "textEditRegValue";
            this.textEditRegValue.Properties.MaxLength = 4000;
            this.textEditRegValue.Size = new System.Drawing.Size(348, 20);
            this.textEditRegValue.TabIndex = 14;
            this.textEditRegValue.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditRegValue_EditValueChanging);
            this.textEditRegValue.Validating += new System.ComponentModel.CancelEventHandler(this.textEditRegValue_Validating);
            // 
            // chkVersion
            // 
            this.chkVersion.Location = new System.Drawing.Point(110, 69);
            this.chkVersion.Name = "chkVersion";
            this.chkVersion.Properties.Caption = " This value is a standard four-part version string, such as 1.2.3.4";
            this.chkVersion.Size = new System.Drawing.Size(350, 19);
            this.chkVersion.TabIndex = 15;
            this.chkVersion.CheckedChanged += new System.EventHandler(this.chkVersion_CheckedChanged);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(-8, 164);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(569, 23);
            this.separatorControl1.TabIndex = 16;
            // 
            // groupControlRegistryOperators
            // 
            this.groupControlRegistryOperators.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlRegistryOperators.Appearance.Options.UseBackColor = true;
            this.groupControlRegistryOperators.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlRegistryOperators.Controls.Add(this.textEditRegValue);
            this.groupControlRegistryOperators.Controls.Add(this.lblOperator);
            this.groupControlRegistryOperators.Controls.Add(this.chkVersion);
            this.groupControlRegistryOperators.Controls.Add(this.comboBoxEditOperator);
            this.groupControlRegistryOperators.Controls.Add(this.lblRegValue);
            this.groupControlRegistryOperators.Location = new System.Drawing.Point(3, 253);
            this.groupControlRegistryOperators.Name = "groupControlRegistryOperators";
            this.groupControlRegistryOperators.Size = new System.Drawing.Size(488, 100);
            this.groupControlRegistryOperators.TabIndex = 17;
            this.groupControlRegistryOperators.Text = "Registry Control";
            // 
            // groupControlDataType
            // 
            this.groupControlDataType.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlDataType.Appearance.Options.UseBackColor = true;
            this.groupControlDataType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlDataType.Controls.Add(this.comboBoxEditDataType);
            this.groupControlDataType.Controls.Add(this.lblDataType);
            this.groupControlDataType.Location = new System.Drawing.Point(3, 126);
            this.groupControlDataType.Name = "groupControlDataType";
            this.groupControlDataType.Size = new System.Drawing.Size(488, 33);
            this.groupControlDataType.TabIndex = 18;
            this.groupControlDataType.Text = "Registry Data Type";
            // 
            // groupControlRegistryValue
            // 
            this.groupControlRegistryValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlRegistryValue.Appearance.Options.UseBackColor = true;
            this.groupControlRegistryValue.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlRegistryValue.Controls.Add(this.textEditValueName);
            this.groupControlRegistryValue.Controls.Add(this.lblValueName);
            this.groupControlRegistryValue.Location = new System.Drawing.Point(3, 65);
            this.groupControlRegistryValue.Name = "groupControlRegistryValue";
            this.groupControlRegistryValue.Size = new System.Drawing.Size(382, 30);
            this.groupControlRegistryValue.TabIndex = 19;
            this.groupControlRegistryValue.Text = "Registry Value";
            // 
            // RegistryRuleControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.groupControlRegistryValue);
            this.Controls.Add(this.groupControlDataType);
            this.Controls.Add(this.groupControlRegistryOperators);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.rdoGrpRegistryApplicability);
            this.Controls.Add(this.chkRegistryKey);
            this.Controls.Add(this.chkDefaultValue);
            this.Controls.Add(this.txtSubKey);
            this.Controls.Add(this.lblSubKey);
            this.Controls.Add(this.lblHkeyLocalMachine);
            this.Controls.Add(this.lblKey);
            this.Name = "RegistryRuleControl";
            this.Size = new System.Drawing.Size(564, 379);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.RegistryRuleControl_Validating);
            ((System.ComponentModel.ISupportInitialize)(this.txtSubKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValueName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegistryKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGrpRegistryApplicability.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRegValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRegistryOperators)).EndInit();
            this.groupControlRegistryOperators.ResumeLayout(false);
            this.groupControlRegistryOperators.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDataType)).EndInit();
            this.groupControlDataType.ResumeLayout(false);
            this.groupControlDataType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRegistryValue)).EndInit();
            this.groupControlRegistryValue.ResumeLayout(false);
            this.groupControlRegistryValue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblKey;
        private DevExpress.XtraEditors.LabelControl lblHkeyLocalMachine;
        private DevExpress.XtraEditors.LabelControl lblSubKey;
        private DevExpress.XtraEditors.TextEdit txtSubKey;
        private DevExpress.XtraEditors.LabelControl lblValueName;
        private DevExpress.XtraEditors.TextEdit textEditValueName;
        private DevExpress.XtraEditors.CheckEdit chkDefaultValue;
        private DevExpress.XtraEditors.CheckEdit chkRegistryKey;
        private DevExpress.XtraEditors.LabelControl lblDataType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDataType;
        private DevExpress.XtraEditors.RadioGroup rdoGrpRegistryApplicability;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOperator;
        private DevExpress.XtraEditors.LabelControl lblRegValue;
        private DevExpress.XtraEditors.TextEdit textEditRegValue;
        private DevExpress.XtraEditors.CheckEdit chkVersion;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.GroupControl groupControlRegistryOperators;
        private DevExpress.XtraEditors.GroupControl groupControlDataType;
        private DevExpress.XtraEditors.GroupControl groupControlRegistryValue;
    }
}
