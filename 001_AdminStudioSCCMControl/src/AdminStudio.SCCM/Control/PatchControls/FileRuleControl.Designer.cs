using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;

namespace AdminStudio.SCCM.Control.PatchControls
{
    partial class FileRuleControl
    {
        enum ValidationType
        {
            Empty,
            Type
        }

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
            this.txtSubKey = new DevExpress.XtraEditors.TextEdit();
            this.chkRegistryKey = new DevExpress.XtraEditors.CheckEdit();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.textEditVersion = new DevExpress.XtraEditors.TextEdit();
            this.comboLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditSize = new DevExpress.XtraEditors.TextEdit();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEditFileName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboEditCommonPaths = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.lblValueName = new DevExpress.XtraEditors.LabelControl();
            this.textEditSubKey = new DevExpress.XtraEditors.TextEdit();
            this.lblSubKey = new DevExpress.XtraEditors.LabelControl();
            this.lblHkeyLocalMachine = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditValue = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit32BitRegKey = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlVersion = new DevExpress.XtraEditors.GroupControl();
            this.dateEditModified = new DevExpress.XtraEditors.DateEdit();
            this.dateEditCreated = new DevExpress.XtraEditors.DateEdit();
            this.checkEditModifiedDate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCreatedDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.radioButtonRuleExist = new System.Windows.Forms.RadioButton();
            this.radioButtonRuleSatisfy = new System.Windows.Forms.RadioButton();
            this.groupControlRegistryOperators = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboEditProperty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.comboEditOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRegValue = new DevExpress.XtraEditors.LabelControl();
            this.dateEditValue = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegistryKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEditCommonPaths.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit32BitRegKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVersion)).BeginInit();
            this.groupControlVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditModified.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditModified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreated.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditModifiedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRegistryOperators)).BeginInit();
            this.groupControlRegistryOperators.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboEditProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEditOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValue.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(9, 9);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(188, 13);
            this.lblKey.TabIndex = 0;
            this.lblKey.Text = "Specify the file that this rule applies to.";
            // 
            // txtSubKey
            // 
            this.txtSubKey.Location = new System.Drawing.Point(74, 69);
            this.txtSubKey.Name = "txtSubKey";
            this.txtSubKey.Properties.MaxLength = 255;
            this.txtSubKey.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.txtSubKey_Properties_Validating);
            this.txtSubKey.Size = new System.Drawing.Size(350, 20);
            this.txtSubKey.TabIndex = 3;
            // 
            // chkRegistryKey
            // 
            this.chkRegistryKey.Location = new System.Drawing.Point(103, 238);
            this.chkRegistryKey.Name = "chkRegistryKey";
            this.chkRegistryKey.Properties.Caption = " This registry key is for a 32-bit application on a 64-bit system";
            this.chkRegistryKey.Size = new System.Drawing.Size(400, 19);
            this.chkRegistryKey.TabIndex = 7;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // textEditVersion
            // 
            this.errorProvider.SetIconAlignment(this.textEditVersion, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditVersion.Location = new System.Drawing.Point(109, 39);
            this.textEditVersion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditVersion.Name = "textEditVersion";
            this.textEditVersion.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.textEditVersion_Properties_Validating);
            this.textEditVersion.Size = new System.Drawing.Size(94, 20);
            this.textEditVersion.TabIndex = 16;
            // 
            // comboLanguage
            // 
            this.errorProvider.SetIconAlignment(this.comboLanguage, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.comboLanguage.Location = new System.Drawing.Point(109, 12);
            this.comboLanguage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboLanguage.Name = "comboLanguage";
            this.comboLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboLanguage.Size = new System.Drawing.Size(420, 20);
            this.comboLanguage.TabIndex = 0;
            // 
            // textEditSize
            // 
            this.errorProvider.SetIconAlignment(this.textEditSize, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditSize.Location = new System.Drawing.Point(109, 68);
            this.textEditSize.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditSize.Name = "textEditSize";
            this.textEditSize.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.textEditSize_Properties_Validating);
            this.textEditSize.Size = new System.Drawing.Size(94, 20);
            this.textEditSize.TabIndex = 24;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(0, 241);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(561, 23);
            this.separatorControl1.TabIndex = 16;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.textEditFileName);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.textEditPath);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.comboEditCommonPaths);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(9, 28);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(488, 87);
            this.groupControl1.TabIndex = 19;
            this.groupControl1.Text = "Registry Data Type";
            // 
            // textEditFileName
            // 
            this.textEditFileName.Location = new System.Drawing.Point(109, 63);
            this.textEditFileName.Name = "textEditFileName";
            this.textEditFileName.Properties.MaxLength = 4000;
            this.textEditFileName.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.textEditFileName_Properties_Validating);
            this.textEditFileName.Size = new System.Drawing.Size(350, 20);
            this.textEditFileName.TabIndex = 21;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "File name:";
            // 
            // textEditPath
            // 
            this.textEditPath.Location = new System.Drawing.Point(109, 35);
            this.textEditPath.Name = "textEditPath";
            this.textEditPath.Properties.MaxLength = 4000;
            this.textEditPath.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.textEditPath_Properties_Validating);
            this.textEditPath.Size = new System.Drawing.Size(350, 20);
            this.textEditPath.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(26, 13);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Path:";
            // 
            // comboEditCommonPaths
            // 
            this.comboEditCommonPaths.Location = new System.Drawing.Point(109, 8);
            this.comboEditCommonPaths.Name = "comboEditCommonPaths";
            this.comboEditCommonPaths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEditCommonPaths.Size = new System.Drawing.Size(350, 20);
            this.comboEditCommonPaths.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Common paths:";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(9, 121);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Use the registry to determine file location";
            this.checkEdit1.Size = new System.Drawing.Size(224, 19);
            this.checkEdit1.TabIndex = 20;
            // 
            // lblValueName
            // 
            this.lblValueName.Location = new System.Drawing.Point(16, 204);
            this.lblValueName.Name = "lblValueName";
            this.lblValueName.Size = new System.Drawing.Size(30, 13);
            this.lblValueName.TabIndex = 4;
            this.lblValueName.Text = "Value:";
            // 
            // textEditSubKey
            // 
            this.textEditSubKey.Location = new System.Drawing.Point(118, 169);
            this.textEditSubKey.Name = "textEditSubKey";
            this.textEditSubKey.Properties.MaxLength = 255;
            this.textEditSubKey.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.txtSubKey_Properties_Validating);
            this.textEditSubKey.Size = new System.Drawing.Size(379, 20);
            this.textEditSubKey.TabIndex = 24;
            // 
            // lblSubKey
            // 
            this.lblSubKey.Location = new System.Drawing.Point(16, 172);
            this.lblSubKey.Name = "lblSubKey";
            this.lblSubKey.Size = new System.Drawing.Size(40, 13);
            this.lblSubKey.TabIndex = 23;
            this.lblSubKey.Text = "SubKey:";
            // 
            // lblHkeyLocalMachine
            // 
            this.lblHkeyLocalMachine.Location = new System.Drawing.Point(118, 146);
            this.lblHkeyLocalMachine.Name = "lblHkeyLocalMachine";
            this.lblHkeyLocalMachine.Size = new System.Drawing.Size(115, 13);
            this.lblHkeyLocalMachine.TabIndex = 22;
            this.lblHkeyLocalMachine.Text = "HKEY_LOCAL_MACHINE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 146);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(22, 13);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "Key:";
            // 
            // textEditValue
            // 
            this.textEditValue.Location = new System.Drawing.Point(118, 197);
            this.textEditValue.Name = "textEditValue";
            this.textEditValue.Properties.MaxLength = 255;
            this.textEditValue.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.txtSubKey_Properties_Validating);
            this.textEditValue.Size = new System.Drawing.Size(379, 20);
            this.textEditValue.TabIndex = 25;
            // 
            // checkEdit32BitRegKey
            // 
            this.checkEdit32BitRegKey.Location = new System.Drawing.Point(118, 223);
            this.checkEdit32BitRegKey.Name = "checkEdit32BitRegKey";
            this.checkEdit32BitRegKey.Properties.Caption = " This registry key is for a 32-bit application on a 64-bit system";
            this.checkEdit32BitRegKey.Size = new System.Drawing.Size(323, 19);
            this.checkEdit32BitRegKey.TabIndex = 26;
            // 
            // groupControlVersion
            // 
            this.groupControlVersion.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlVersion.Appearance.Options.UseBackColor = true;
            this.groupControlVersion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlVersion.Controls.Add(this.dateEditModified);
            this.groupControlVersion.Controls.Add(this.dateEditCreated);
            this.groupControlVersion.Controls.Add(this.checkEditModifiedDate);
            this.groupControlVersion.Controls.Add(this.checkEditCreatedDate);
            this.groupControlVersion.Controls.Add(this.labelControl6);
            this.groupControlVersion.Controls.Add(this.labelControl5);
            this.groupControlVersion.Controls.Add(this.textEditSize);
            this.groupControlVersion.Controls.Add(this.comboLanguage);
            this.groupControlVersion.Controls.Add(this.labelControl12);
            this.groupControlVersion.Controls.Add(this.labelControl10);
            this.groupControlVersion.Controls.Add(this.textEditVersion);
            this.groupControlVersion.Controls.Add(this.labelControl9);
            this.groupControlVersion.Location = new System.Drawing.Point(9, 284);
            this.groupControlVersion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControlVersion.Name = "groupControlVersion";
            this.groupControlVersion.Size = new System.Drawing.Size(532, 103);
            this.groupControlVersion.TabIndex = 28;
            this.groupControlVersion.Text = "groupControl1";
            // 
            // dateEditModified
            // 
            this.dateEditModified.EditValue = new System.DateTime(2019, 9, 20, 0, 0, 0, 0);
            this.dateEditModified.Location = new System.Drawing.Point(331, 62);
            this.dateEditModified.Name = "dateEditModified";
            this.dateEditModified.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditModified.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditModified.Properties.DisplayFormat.FormatString = "g";
            this.dateEditModified.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditModified.Properties.EditFormat.FormatString = "g";
            this.dateEditModified.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditModified.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditModified.Properties.Mask.EditMask = "T";
            this.dateEditModified.Size = new System.Drawing.Size(157, 20);
            this.dateEditModified.TabIndex = 31;
            // 
            // dateEditCreated
            // 
            this.dateEditCreated.EditValue = new System.DateTime(2019, 9, 20, 0, 0, 0, 0);
            this.dateEditCreated.Location = new System.Drawing.Point(331, 36);
            this.dateEditCreated.Name = "dateEditCreated";
            this.dateEditCreated.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditCreated.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditCreated.Properties.DisplayFormat.FormatString = "g";
            this.dateEditCreated.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditCreated.Properties.EditFormat.FormatString = "g";
            this.dateEditCreated.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditCreated.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditCreated.Properties.Mask.EditMask = "T";
            this.dateEditCreated.Size = new System.Drawing.Size(157, 20);
            this.dateEditCreated.TabIndex = 30;
            // 
            // checkEditModifiedDate
            // 
            this.checkEditModifiedDate.Location = new System.Drawing.Point(305, 62);
            this.checkEditModifiedDate.Name = "checkEditModifiedDate";
            this.checkEditModifiedDate.Properties.Caption = "";
            this.checkEditModifiedDate.Size = new System.Drawing.Size(14, 19);
            this.checkEditModifiedDate.TabIndex = 29;
            // 
            // checkEditCreatedDate
            // 
            this.checkEditCreatedDate.Location = new System.Drawing.Point(305, 37);
            this.checkEditCreatedDate.Name = "checkEditCreatedDate";
            this.checkEditCreatedDate.Properties.Caption = "";
            this.checkEditCreatedDate.Size = new System.Drawing.Size(14, 19);
            this.checkEditCreatedDate.TabIndex = 28;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(256, 65);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(44, 13);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "Modified:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 65);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 13);
            this.labelControl5.TabIndex = 25;
            this.labelControl5.Text = "Size:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(7, 13);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(51, 13);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "Language:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(7, 39);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(39, 13);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "Version:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(256, 39);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 23;
            this.labelControl9.Text = "Created:";
            // 
            // radioButtonRuleExist
            // 
            this.radioButtonRuleExist.AutoSize = true;
            this.radioButtonRuleExist.Location = new System.Drawing.Point(9, 262);
            this.radioButtonRuleExist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonRuleExist.Name = "radioButtonRuleExist";
            this.radioButtonRuleExist.Size = new System.Drawing.Size(503, 17);
            this.radioButtonRuleExist.TabIndex = 27;
            this.radioButtonRuleExist.Text = "The file must exist on the target computer and match the specified poperties to i" +
    "ndicate applicability";
            this.radioButtonRuleExist.UseVisualStyleBackColor = true;
            // 
            // radioButtonRuleSatisfy
            // 
            this.radioButtonRuleSatisfy.AutoSize = true;
            this.radioButtonRuleSatisfy.Location = new System.Drawing.Point(9, 400);
            this.radioButtonRuleSatisfy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonRuleSatisfy.Name = "radioButtonRuleSatisfy";
            this.radioButtonRuleSatisfy.Size = new System.Drawing.Size(432, 17);
            this.radioButtonRuleSatisfy.TabIndex = 29;
            this.radioButtonRuleSatisfy.Text = "The file must satisfy the following rule on the target computer to indicate appli" +
    "cability";
            this.radioButtonRuleSatisfy.UseVisualStyleBackColor = true;
            // 
            // groupControlRegistryOperators
            // 
            this.groupControlRegistryOperators.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlRegistryOperators.Appearance.Options.UseBackColor = true;
            this.groupControlRegistryOperators.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlRegistryOperators.Controls.Add(this.labelControl7);
            this.groupControlRegistryOperators.Controls.Add(this.comboEditProperty);
            this.groupControlRegistryOperators.Controls.Add(this.lblOperator);
            this.groupControlRegistryOperators.Controls.Add(this.comboEditOperator);
            this.groupControlRegistryOperators.Controls.Add(this.lblRegValue);
            this.groupControlRegistryOperators.Controls.Add(this.dateEditValue);
            this.groupControlRegistryOperators.Location = new System.Drawing.Point(9, 422);
            this.groupControlRegistryOperators.Name = "groupControlRegistryOperators";
            this.groupControlRegistryOperators.Size = new System.Drawing.Size(503, 100);
            this.groupControlRegistryOperators.TabIndex = 30;
            this.groupControlRegistryOperators.Text = "Registry Control";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 10);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(46, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Property:";
            // 
            // comboEditProperty
            // 
            this.comboEditProperty.Location = new System.Drawing.Point(109, 7);
            this.comboEditProperty.Name = "comboEditProperty";
            this.comboEditProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEditProperty.Size = new System.Drawing.Size(381, 20);
            this.comboEditProperty.TabIndex = 15;
            // 
            // lblOperator
            // 
            this.lblOperator.Location = new System.Drawing.Point(7, 40);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(48, 13);
            this.lblOperator.TabIndex = 11;
            this.lblOperator.Text = "Operator:";
            // 
            // comboEditOperator
            // 
            this.comboEditOperator.Location = new System.Drawing.Point(109, 33);
            this.comboEditOperator.Name = "comboEditOperator";
            this.comboEditOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEditOperator.Size = new System.Drawing.Size(381, 20);
            this.comboEditOperator.TabIndex = 12;
            // 
            // lblRegValue
            // 
            this.lblRegValue.Location = new System.Drawing.Point(7, 67);
            this.lblRegValue.Name = "lblRegValue";
            this.lblRegValue.Size = new System.Drawing.Size(30, 13);
            this.lblRegValue.TabIndex = 13;
            this.lblRegValue.Text = "Value:";
            // 
            // dateEditValue
            // 
            this.dateEditValue.EditValue = new System.DateTime(2019, 9, 20, 0, 0, 0, 0);
            this.dateEditValue.Location = new System.Drawing.Point(109, 64);
            this.dateEditValue.Name = "dateEditValue";
            this.dateEditValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditValue.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditValue.Properties.DisplayFormat.FormatString = "g";
            this.dateEditValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditValue.Properties.EditFormat.FormatString = "g";
            this.dateEditValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditValue.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditValue.Properties.Mask.EditMask = "T";
            this.dateEditValue.Size = new System.Drawing.Size(163, 20);
            this.dateEditValue.TabIndex = 18;
            // 
            // FileRuleControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.groupControlRegistryOperators);
            this.Controls.Add(this.radioButtonRuleSatisfy);
            this.Controls.Add(this.groupControlVersion);
            this.Controls.Add(this.radioButtonRuleExist);
            this.Controls.Add(this.checkEdit32BitRegKey);
            this.Controls.Add(this.textEditValue);
            this.Controls.Add(this.lblValueName);
            this.Controls.Add(this.textEditSubKey);
            this.Controls.Add(this.lblSubKey);
            this.Controls.Add(this.lblHkeyLocalMachine);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.chkRegistryKey);
            this.Controls.Add(this.txtSubKey);
            this.Controls.Add(this.lblKey);
            this.Name = "FileRuleControl";
            this.Size = new System.Drawing.Size(564, 538);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.RegistryRuleControl_Validating);
            ((System.ComponentModel.ISupportInitialize)(this.txtSubKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegistryKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEditCommonPaths.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit32BitRegKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVersion)).EndInit();
            this.groupControlVersion.ResumeLayout(false);
            this.groupControlVersion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditModified.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditModified.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreated.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditModifiedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRegistryOperators)).EndInit();
            this.groupControlRegistryOperators.ResumeLayout(false);
            this.groupControlRegistryOperators.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboEditProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEditOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValue.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.LabelControl lblKey;
        private DevExpress.XtraEditors.TextEdit txtSubKey;
        private DevExpress.XtraEditors.CheckEdit chkRegistryKey;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textEditFileName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditPath;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboEditCommonPaths;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditValue;
        private DevExpress.XtraEditors.LabelControl lblValueName;
        private DevExpress.XtraEditors.TextEdit textEditSubKey;
        private DevExpress.XtraEditors.LabelControl lblSubKey;
        private DevExpress.XtraEditors.LabelControl lblHkeyLocalMachine;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit32BitRegKey;
        private System.Windows.Forms.RadioButton radioButtonRuleSatisfy;
        private DevExpress.XtraEditors.GroupControl groupControlVersion;
        private DevExpress.XtraEditors.CheckEdit checkEditModifiedDate;
        private DevExpress.XtraEditors.CheckEdit checkEditCreatedDate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditSize;
        private DevExpress.XtraEditors.ComboBoxEdit comboLanguage;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEditVersion;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.RadioButton radioButtonRuleExist;
        private DevExpress.XtraEditors.GroupControl groupControlRegistryOperators;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboEditProperty;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.ComboBoxEdit comboEditOperator;
        private DevExpress.XtraEditors.LabelControl lblRegValue;
        private DevExpress.XtraEditors.DateEdit dateEditValue;
        private DevExpress.XtraEditors.DateEdit dateEditModified;
        private DevExpress.XtraEditors.DateEdit dateEditCreated;
    }
}
