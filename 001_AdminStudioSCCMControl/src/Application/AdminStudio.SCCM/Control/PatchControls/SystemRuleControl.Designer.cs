namespace AdminStudio.SCCM.Control.PatchControls
{
    partial class SystemRuleControl
    {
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
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.radioButtonVersion = new System.Windows.Forms.RadioButton();
            this.radioButtonLanguage = new System.Windows.Forms.RadioButton();
            this.groupControlVersion = new DevExpress.XtraEditors.GroupControl();
            this.panelVersion = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditSpMinorVersion = new DevExpress.XtraEditors.TextEdit();
            this.textEditMinorVersion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditBuildNum = new DevExpress.XtraEditors.TextEdit();
            this.textEditSpMajorVersion = new DevExpress.XtraEditors.TextEdit();
            this.textEditMajorVersion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditVersion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlWmiQuery = new DevExpress.XtraEditors.GroupControl();
            this.TextWmiQuery = new DevExpress.XtraEditors.MemoEdit();
            this.textEditNameSpace = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.radioButtonArchitecture = new System.Windows.Forms.RadioButton();
            this.radioButtonQuery = new System.Windows.Forms.RadioButton();
            this.ErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.comboBoxEditLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditArchitecture = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVersion)).BeginInit();
            this.groupControlVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelVersion)).BeginInit();
            this.panelVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSpMinorVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinorVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBuildNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSpMajorVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMajorVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWmiQuery)).BeginInit();
            this.groupControlWmiQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextWmiQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameSpace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArchitecture.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroup1
            // 
            this.ErrorProvider.SetIconAlignment(this.radioGroup1, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.radioGroup1.Location = new System.Drawing.Point(3, 29);
            this.radioGroup1.MaximumSize = new System.Drawing.Size(600, 0);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Size = new System.Drawing.Size(600, 0);
            this.radioGroup1.TabIndex = 0;
            // 
            // radioButtonVersion
            // 
            this.radioButtonVersion.AutoSize = true;
            this.radioButtonVersion.Location = new System.Drawing.Point(12, 8);
            this.radioButtonVersion.Name = "radioButtonVersion";
            this.radioButtonVersion.Size = new System.Drawing.Size(133, 21);
            this.radioButtonVersion.TabIndex = 0;
            this.radioButtonVersion.Text = "Windows version";
            this.radioButtonVersion.UseVisualStyleBackColor = true;
            this.radioButtonVersion.CheckedChanged += new System.EventHandler(this.anyRadioOption_CheckedChanged);
            // 
            // radioButtonLanguage
            // 
            this.radioButtonLanguage.AutoSize = true;
            this.radioButtonLanguage.Location = new System.Drawing.Point(12, 234);
            this.radioButtonLanguage.Name = "radioButtonLanguage";
            this.radioButtonLanguage.Size = new System.Drawing.Size(144, 21);
            this.radioButtonLanguage.TabIndex = 2;
            this.radioButtonLanguage.Text = "Windows language";
            this.radioButtonLanguage.UseVisualStyleBackColor = true;
            this.radioButtonLanguage.CheckedChanged += new System.EventHandler(this.anyRadioOption_CheckedChanged);
            // 
            // groupControlVersion
            // 
            this.groupControlVersion.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlVersion.Appearance.Options.UseBackColor = true;
            this.groupControlVersion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlVersion.Controls.Add(this.panelVersion);
            this.groupControlVersion.Controls.Add(this.comboBoxOperator);
            this.groupControlVersion.Controls.Add(this.comboBoxEditVersion);
            this.groupControlVersion.Controls.Add(this.labelControl2);
            this.groupControlVersion.Controls.Add(this.labelControl1);
            this.groupControlVersion.Location = new System.Drawing.Point(12, 35);
            this.groupControlVersion.Name = "groupControlVersion";
            this.groupControlVersion.Size = new System.Drawing.Size(621, 187);
            this.groupControlVersion.TabIndex = 1;
            this.groupControlVersion.Text = "groupControl1";
            // 
            // panelVersion
            // 
            this.panelVersion.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelVersion.Appearance.Options.UseBackColor = true;
            this.panelVersion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelVersion.Controls.Add(this.comboBoxType);
            this.panelVersion.Controls.Add(this.textEditSpMinorVersion);
            this.panelVersion.Controls.Add(this.textEditMinorVersion);
            this.panelVersion.Controls.Add(this.labelControl8);
            this.panelVersion.Controls.Add(this.labelControl7);
            this.panelVersion.Controls.Add(this.textEditBuildNum);
            this.panelVersion.Controls.Add(this.textEditSpMajorVersion);
            this.panelVersion.Controls.Add(this.textEditMajorVersion);
            this.panelVersion.Controls.Add(this.labelControl6);
            this.panelVersion.Controls.Add(this.labelControl5);
            this.panelVersion.Controls.Add(this.labelControl4);
            this.panelVersion.Controls.Add(this.labelControl3);
            this.panelVersion.Location = new System.Drawing.Point(6, 75);
            this.panelVersion.Name = "panelVersion";
            this.panelVersion.Size = new System.Drawing.Size(612, 100);
            this.panelVersion.TabIndex = 16;
            // 
            // comboBoxType
            // 
            this.ErrorProvider.SetIconAlignment(this.comboBoxType, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.comboBoxType.Location = new System.Drawing.Point(478, 66);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxType.Size = new System.Drawing.Size(131, 22);
            this.comboBoxType.TabIndex = 28;
            // 
            // textEditSpMinorVersion
            // 
            this.ErrorProvider.SetIconAlignment(this.textEditSpMinorVersion, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditSpMinorVersion.Location = new System.Drawing.Point(518, 38);
            this.textEditSpMinorVersion.Name = "textEditSpMinorVersion";
            this.textEditSpMinorVersion.Size = new System.Drawing.Size(91, 22);
            this.textEditSpMinorVersion.TabIndex = 20;
            this.textEditSpMinorVersion.Leave += new System.EventHandler(this.textEdit_VersionChanged);
            this.textEditSpMinorVersion.Validating += new System.ComponentModel.CancelEventHandler(this.version_Validating);
            // 
            // textEditMinorVersion
            // 
            this.ErrorProvider.SetIconAlignment(this.textEditMinorVersion, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditMinorVersion.Location = new System.Drawing.Point(518, 4);
            this.textEditMinorVersion.Name = "textEditMinorVersion";
            this.textEditMinorVersion.Size = new System.Drawing.Size(91, 22);
            this.textEditMinorVersion.TabIndex = 19;
            this.textEditMinorVersion.Leave += new System.EventHandler(this.textEdit_VersionChanged);
            this.textEditMinorVersion.Validating += new System.ComponentModel.CancelEventHandler(this.version_Validating);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(371, 36);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(102, 16);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "SP minor version:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(371, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(82, 16);
            this.labelControl7.TabIndex = 25;
            this.labelControl7.Text = "Minor version:";
            // 
            // textEditBuildNum
            // 
            this.ErrorProvider.SetIconAlignment(this.textEditBuildNum, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditBuildNum.Location = new System.Drawing.Point(119, 71);
            this.textEditBuildNum.Name = "textEditBuildNum";
            this.textEditBuildNum.Size = new System.Drawing.Size(85, 22);
            this.textEditBuildNum.TabIndex = 18;
            this.textEditBuildNum.Leave += new System.EventHandler(this.textEdit_VersionChanged);
            this.textEditBuildNum.Validating += new System.ComponentModel.CancelEventHandler(this.version_Validating);
            // 
            // textEditSpMajorVersion
            // 
            this.ErrorProvider.SetIconAlignment(this.textEditSpMajorVersion, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditSpMajorVersion.Location = new System.Drawing.Point(119, 38);
            this.textEditSpMajorVersion.Name = "textEditSpMajorVersion";
            this.textEditSpMajorVersion.Size = new System.Drawing.Size(85, 22);
            this.textEditSpMajorVersion.TabIndex = 17;
            this.textEditSpMajorVersion.Leave += new System.EventHandler(this.textEdit_VersionChanged);
            this.textEditSpMajorVersion.Validating += new System.ComponentModel.CancelEventHandler(this.version_Validating);
            // 
            // textEditMajorVersion
            // 
            this.ErrorProvider.SetIconAlignment(this.textEditMajorVersion, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditMajorVersion.Location = new System.Drawing.Point(119, 4);
            this.textEditMajorVersion.Name = "textEditMajorVersion";
            this.textEditMajorVersion.Size = new System.Drawing.Size(85, 22);
            this.textEditMajorVersion.TabIndex = 16;
            this.textEditMajorVersion.Leave += new System.EventHandler(this.textEdit_VersionChanged);
            this.textEditMajorVersion.Validating += new System.ComponentModel.CancelEventHandler(this.version_Validating);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(371, 69);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(33, 16);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "Type:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(2, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 16);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "Build number:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(2, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(103, 16);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "SP major version:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(83, 16);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "Major version:";
            // 
            // comboBoxOperator
            // 
            this.ErrorProvider.SetIconAlignment(this.comboBoxOperator, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.comboBoxOperator.Location = new System.Drawing.Point(125, 8);
            this.comboBoxOperator.Name = "comboBoxOperator";
            this.comboBoxOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxOperator.Size = new System.Drawing.Size(490, 22);
            this.comboBoxOperator.TabIndex = 0;
            // 
            // comboBoxEditVersion
            // 
            this.ErrorProvider.SetIconAlignment(this.comboBoxEditVersion, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.comboBoxEditVersion.Location = new System.Drawing.Point(124, 39);
            this.comboBoxEditVersion.Name = "comboBoxEditVersion";
            this.comboBoxEditVersion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditVersion.Size = new System.Drawing.Size(491, 22);
            this.comboBoxEditVersion.TabIndex = 1;
            this.comboBoxEditVersion.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditVersion_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 16);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Version:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 16);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Operator:";
            // 
            // groupControlWmiQuery
            // 
            this.groupControlWmiQuery.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlWmiQuery.Appearance.Options.UseBackColor = true;
            this.groupControlWmiQuery.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlWmiQuery.Controls.Add(this.TextWmiQuery);
            this.groupControlWmiQuery.Controls.Add(this.textEditNameSpace);
            this.groupControlWmiQuery.Controls.Add(this.labelControl10);
            this.groupControlWmiQuery.Controls.Add(this.labelControl9);
            this.groupControlWmiQuery.Location = new System.Drawing.Point(12, 401);
            this.groupControlWmiQuery.Name = "groupControlWmiQuery";
            this.groupControlWmiQuery.Size = new System.Drawing.Size(621, 192);
            this.groupControlWmiQuery.TabIndex = 7;
            this.groupControlWmiQuery.Text = "groupControl2";
            // 
            // TextWmiQuery
            // 
            this.ErrorProvider.SetIconAlignment(this.TextWmiQuery, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.TextWmiQuery.Location = new System.Drawing.Point(10, 75);
            this.TextWmiQuery.Name = "TextWmiQuery";
            this.TextWmiQuery.Size = new System.Drawing.Size(600, 96);
            this.TextWmiQuery.TabIndex = 4;
            this.TextWmiQuery.Validating += new System.ComponentModel.CancelEventHandler(this.wmiQuery_Validating);
            // 
            // textEditNameSpace
            // 
            this.ErrorProvider.SetIconAlignment(this.textEditNameSpace, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditNameSpace.Location = new System.Drawing.Point(120, 14);
            this.textEditNameSpace.Name = "textEditNameSpace";
            this.textEditNameSpace.Size = new System.Drawing.Size(490, 22);
            this.textEditNameSpace.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(7, 53);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(67, 16);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = "WMI query:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 17);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 16);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "WMI namespace:";
            // 
            // radioButtonArchitecture
            // 
            this.radioButtonArchitecture.AutoSize = true;
            this.radioButtonArchitecture.Location = new System.Drawing.Point(12, 304);
            this.radioButtonArchitecture.Name = "radioButtonArchitecture";
            this.radioButtonArchitecture.Size = new System.Drawing.Size(166, 21);
            this.radioButtonArchitecture.TabIndex = 4;
            this.radioButtonArchitecture.Text = "Processor architecture";
            this.radioButtonArchitecture.UseVisualStyleBackColor = true;
            this.radioButtonArchitecture.CheckedChanged += new System.EventHandler(this.anyRadioOption_CheckedChanged);
            // 
            // radioButtonQuery
            // 
            this.radioButtonQuery.AutoSize = true;
            this.radioButtonQuery.Location = new System.Drawing.Point(12, 374);
            this.radioButtonQuery.Name = "radioButtonQuery";
            this.radioButtonQuery.Size = new System.Drawing.Size(97, 21);
            this.radioButtonQuery.TabIndex = 6;
            this.radioButtonQuery.Text = "WMI query";
            this.radioButtonQuery.UseVisualStyleBackColor = true;
            this.radioButtonQuery.CheckedChanged += new System.EventHandler(this.anyRadioOption_CheckedChanged);
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // comboBoxEditLanguage
            // 
            this.ErrorProvider.SetIconAlignment(this.comboBoxEditLanguage, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.comboBoxEditLanguage.Location = new System.Drawing.Point(33, 261);
            this.comboBoxEditLanguage.Name = "comboBoxEditLanguage";
            this.comboBoxEditLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLanguage.Size = new System.Drawing.Size(185, 22);
            this.comboBoxEditLanguage.TabIndex = 3;
            // 
            // comboBoxEditArchitecture
            // 
            this.ErrorProvider.SetIconAlignment(this.comboBoxEditArchitecture, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.comboBoxEditArchitecture.Location = new System.Drawing.Point(33, 331);
            this.comboBoxEditArchitecture.Name = "comboBoxEditArchitecture";
            this.comboBoxEditArchitecture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditArchitecture.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditArchitecture.Size = new System.Drawing.Size(185, 22);
            this.comboBoxEditArchitecture.TabIndex = 5;
            // 
            // SystemRuleControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.comboBoxEditArchitecture);
            this.Controls.Add(this.comboBoxEditLanguage);
            this.Controls.Add(this.radioButtonQuery);
            this.Controls.Add(this.radioButtonLanguage);
            this.Controls.Add(this.groupControlWmiQuery);
            this.Controls.Add(this.radioButtonArchitecture);
            this.Controls.Add(this.groupControlVersion);
            this.Controls.Add(this.radioButtonVersion);
            this.Controls.Add(this.radioGroup1);
            this.Name = "SystemRuleControl";
            this.Size = new System.Drawing.Size(655, 621);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVersion)).EndInit();
            this.groupControlVersion.ResumeLayout(false);
            this.groupControlVersion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelVersion)).EndInit();
            this.panelVersion.ResumeLayout(false);
            this.panelVersion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSpMinorVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinorVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBuildNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSpMajorVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMajorVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWmiQuery)).EndInit();
            this.groupControlWmiQuery.ResumeLayout(false);
            this.groupControlWmiQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextWmiQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameSpace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArchitecture.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private System.Windows.Forms.RadioButton radioButtonVersion;
        private System.Windows.Forms.RadioButton radioButtonLanguage;
        private DevExpress.XtraEditors.GroupControl groupControlVersion;
        private DevExpress.XtraEditors.GroupControl groupControlWmiQuery;
        private System.Windows.Forms.RadioButton radioButtonArchitecture;
        private System.Windows.Forms.RadioButton radioButtonQuery;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditNameSpace;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider ErrorProvider;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditArchitecture;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLanguage;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxOperator;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditVersion;
        private DevExpress.XtraEditors.MemoEdit TextWmiQuery;
        private DevExpress.XtraEditors.PanelControl panelVersion;
        private DevExpress.XtraEditors.TextEdit textEditSpMinorVersion;
        private DevExpress.XtraEditors.TextEdit textEditMinorVersion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEditBuildNum;
        private DevExpress.XtraEditors.TextEdit textEditSpMajorVersion;
        private DevExpress.XtraEditors.TextEdit textEditMajorVersion;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxType;
    }
}
