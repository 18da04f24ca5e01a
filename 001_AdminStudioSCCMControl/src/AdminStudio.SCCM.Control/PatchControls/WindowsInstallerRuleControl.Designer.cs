namespace AdminStudio.SCCM.Control.PatchControls
{
    partial class WindowsInstallerRuleControl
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
            this.optionButtonProduct = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textEditMaximumVersion = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.optionButtonComponent = new DevExpress.XtraEditors.CheckEdit();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonProdCodeAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonProdCodeDelete = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlComp = new DevExpress.XtraEditors.GroupControl();
            this.textEditCompName = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.buttonCompClear = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.buttonCompDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCompAdd = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControl2 = new DevExpress.XtraEditors.ListBoxControl();
            this.textEditCompProductCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditPatchCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditMinimumVersion = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlProduct = new DevExpress.XtraEditors.GroupControl();
            this.textEditProductCode = new DevExpress.XtraEditors.TextEdit();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.optionButtonProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaximumVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionButtonComponent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlComp)).BeginInit();
            this.groupControlComp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPatchCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinimumVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProduct)).BeginInit();
            this.groupControlProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // optionButtonProduct
            // 
            this.optionButtonProduct.EditValue = true;
            this.errorProvider.SetIconAlignment(this.optionButtonProduct, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.optionButtonProduct.Location = new System.Drawing.Point(9, 2);
            this.optionButtonProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.optionButtonProduct.Name = "optionButtonProduct";
            this.optionButtonProduct.Properties.Caption = "Windows Installer product or patch installed";
            this.optionButtonProduct.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.optionButtonProduct.Properties.RadioGroupIndex = 1;
            this.optionButtonProduct.Size = new System.Drawing.Size(407, 19);
            this.optionButtonProduct.TabIndex = 0;
            this.optionButtonProduct.CheckedChanged += new System.EventHandler(this.optionButtonProduct_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Product code:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Patch code:";
            // 
            // textEditMaximumVersion
            // 
            this.errorProvider.SetIconAlignment(this.textEditMaximumVersion, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditMaximumVersion.Location = new System.Drawing.Point(117, 73);
            this.textEditMaximumVersion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditMaximumVersion.MaximumSize = new System.Drawing.Size(343, 23);
            this.textEditMaximumVersion.MinimumSize = new System.Drawing.Size(343, 23);
            this.textEditMaximumVersion.Name = "textEditMaximumVersion";
            this.textEditMaximumVersion.Properties.ValidateOnEnterKey = true;
            this.textEditMaximumVersion.Size = new System.Drawing.Size(343, 22);
            this.textEditMaximumVersion.TabIndex = 3;
            this.textEditMaximumVersion.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditMaximumVersion_EditValueChanging);
            this.textEditMaximumVersion.Validating += new System.ComponentModel.CancelEventHandler(this.textEditMaximumVersion_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Maximum version:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Minimum version:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Language:";
            // 
            // optionButtonComponent
            // 
            this.errorProvider.SetIconAlignment(this.optionButtonComponent, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.optionButtonComponent.Location = new System.Drawing.Point(9, 202);
            this.optionButtonComponent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.optionButtonComponent.Name = "optionButtonComponent";
            this.optionButtonComponent.Properties.Caption = "Component or feature installed";
            this.optionButtonComponent.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.optionButtonComponent.Properties.RadioGroupIndex = 1;
            this.optionButtonComponent.Size = new System.Drawing.Size(407, 19);
            this.optionButtonComponent.TabIndex = 6;
            this.optionButtonComponent.TabStop = false;
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Location = new System.Drawing.Point(7, 50);
            this.listBoxControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(386, 73);
            this.listBoxControl1.TabIndex = 8;
            this.listBoxControl1.SelectedIndexChanged += new System.EventHandler(this.listBoxControl1_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 5);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Product code:";
            // 
            // buttonProdCodeAdd
            // 
            this.buttonProdCodeAdd.Enabled = false;
            this.buttonProdCodeAdd.Location = new System.Drawing.Point(409, 24);
            this.buttonProdCodeAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonProdCodeAdd.Name = "buttonProdCodeAdd";
            this.buttonProdCodeAdd.Size = new System.Drawing.Size(64, 19);
            this.buttonProdCodeAdd.TabIndex = 10;
            this.buttonProdCodeAdd.Click += new System.EventHandler(this.buttonProdCodeAdd_Click);
            this.buttonProdCodeAdd.Text = "Add";
            // 
            // buttonProdCodeDelete
            // 
            this.buttonProdCodeDelete.Enabled = false;
            this.buttonProdCodeDelete.Location = new System.Drawing.Point(409, 50);
            this.buttonProdCodeDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonProdCodeDelete.Name = "buttonProdCodeDelete";
            this.buttonProdCodeDelete.Size = new System.Drawing.Size(64, 19);
            this.buttonProdCodeDelete.TabIndex = 11;
            this.buttonProdCodeDelete.Click += new System.EventHandler(this.buttonProdCodeDelete_Click);
            this.buttonProdCodeDelete.Text = "Delete";
            // 
            // checkEdit3
            // 
            this.errorProvider.SetIconAlignment(this.checkEdit3, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.checkEdit3.Location = new System.Drawing.Point(15, 131);
            this.checkEdit3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "All products must be installed";
            this.checkEdit3.Size = new System.Drawing.Size(257, 17);
            this.checkEdit3.TabIndex = 12;
            // 
            // groupControlComp
            // 
            this.groupControlComp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlComp.Appearance.Options.UseBackColor = true;
            this.groupControlComp.Appearance.Options.UseBorderColor = true;
            this.groupControlComp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlComp.Controls.Add(this.textEditCompName);
            this.groupControlComp.Controls.Add(this.radioGroup1);
            this.groupControlComp.Controls.Add(this.buttonCompClear);
            this.groupControlComp.Controls.Add(this.checkEdit4);
            this.groupControlComp.Controls.Add(this.buttonCompDelete);
            this.groupControlComp.Controls.Add(this.buttonCompAdd);
            this.groupControlComp.Controls.Add(this.listBoxControl2);
            this.groupControlComp.Controls.Add(this.textEditCompProductCode);
            this.groupControlComp.Controls.Add(this.checkEdit3);
            this.groupControlComp.Controls.Add(this.buttonProdCodeDelete);
            this.groupControlComp.Controls.Add(this.buttonProdCodeAdd);
            this.groupControlComp.Controls.Add(this.labelControl1);
            this.groupControlComp.Controls.Add(this.listBoxControl1);
            this.groupControlComp.Location = new System.Drawing.Point(24, 221);
            this.groupControlComp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControlComp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControlComp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControlComp.Name = "groupControlComp";
            this.groupControlComp.ShowCaption = false;
            this.groupControlComp.Size = new System.Drawing.Size(506, 334);
            this.groupControlComp.TabIndex = 24;
            this.groupControlComp.Text = "Product code";
            // 
            // textEditCompName
            // 
            this.errorProvider.SetIconAlignment(this.textEditCompName, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditCompName.Location = new System.Drawing.Point(7, 185);
            this.textEditCompName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditCompName.MaximumSize = new System.Drawing.Size(386, 23);
            this.textEditCompName.MinimumSize = new System.Drawing.Size(386, 23);
            this.textEditCompName.Name = "textEditCompName";
            this.textEditCompName.Properties.ValidateOnEnterKey = true;
            this.textEditCompName.Size = new System.Drawing.Size(386, 22);
            this.textEditCompName.TabIndex = 14;
            this.textEditCompName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditCompName_EditValueChanging);
            this.textEditCompName.Validating += new System.ComponentModel.CancelEventHandler(this.textEditCompName_Validating);
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "Component";
            this.errorProvider.SetIconAlignment(this.radioGroup1, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.radioGroup1.Location = new System.Drawing.Point(10, 154);
            this.radioGroup1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Columns = 2;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Component", "Component"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Feature", "Feature")});
            this.radioGroup1.Size = new System.Drawing.Size(387, 20);
            this.radioGroup1.TabIndex = 13;
            // 
            // buttonCompClear
            // 
            this.buttonCompClear.Enabled = false;
            this.buttonCompClear.Location = new System.Drawing.Point(409, 245);
            this.buttonCompClear.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.buttonCompClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonCompClear.Name = "buttonCompClear";
            this.buttonCompClear.Size = new System.Drawing.Size(64, 19);
            this.buttonCompClear.TabIndex = 18;
            this.buttonCompClear.Click += new System.EventHandler(this.buttonCompClear_Click);
            this.buttonCompClear.Text = "Clear";
            // 
            // checkEdit4
            // 
            this.errorProvider.SetIconAlignment(this.checkEdit4, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.checkEdit4.Location = new System.Drawing.Point(15, 298);
            this.checkEdit4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "All components or features must be installed";
            this.checkEdit4.Size = new System.Drawing.Size(257, 17);
            this.checkEdit4.TabIndex = 20;
            // 
            // buttonCompDelete
            // 
            this.buttonCompDelete.Enabled = false;
            this.buttonCompDelete.Location = new System.Drawing.Point(409, 214);
            this.buttonCompDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonCompDelete.Name = "buttonCompDelete";
            this.buttonCompDelete.Size = new System.Drawing.Size(64, 19);
            this.buttonCompDelete.TabIndex = 17;
            this.buttonCompDelete.Click += new System.EventHandler(this.buttonCompDelete_Click);
            this.buttonCompDelete.Text = "Delete";
            // 
            // buttonCompAdd
            // 
            this.buttonCompAdd.Enabled = false;
            this.buttonCompAdd.Location = new System.Drawing.Point(409, 184);
            this.buttonCompAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonCompAdd.Name = "buttonCompAdd";
            this.buttonCompAdd.Size = new System.Drawing.Size(64, 19);
            this.buttonCompAdd.TabIndex = 16;
            this.buttonCompAdd.Click += new System.EventHandler(this.buttonCompAdd_Click);
            this.buttonCompAdd.Text = "Add";
            // 
            // listBoxControl2
            // 
            this.listBoxControl2.Location = new System.Drawing.Point(7, 214);
            this.listBoxControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBoxControl2.Name = "listBoxControl2";
            this.listBoxControl2.Size = new System.Drawing.Size(386, 80);
            this.listBoxControl2.TabIndex = 15;
            this.listBoxControl2.SelectedIndexChanged += new System.EventHandler(this.listBoxControl2_SelectedIndexChanged);
            // 
            // textEditCompProductCode
            // 
            this.errorProvider.SetIconAlignment(this.textEditCompProductCode, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditCompProductCode.Location = new System.Drawing.Point(7, 23);
            this.textEditCompProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditCompProductCode.MaximumSize = new System.Drawing.Size(386, 23);
            this.textEditCompProductCode.MinimumSize = new System.Drawing.Size(386, 23);
            this.textEditCompProductCode.Name = "textEditCompProductCode";
            this.textEditCompProductCode.Properties.MaxLength = 38;
            this.textEditCompProductCode.Properties.ValidateOnEnterKey = true;
            this.textEditCompProductCode.Size = new System.Drawing.Size(386, 22);
            this.textEditCompProductCode.TabIndex = 7;
            this.textEditCompProductCode.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditCompProductCode_EditValueChanging);
            this.textEditCompProductCode.Validating += new System.ComponentModel.CancelEventHandler(this.textEditCompProductCode_Validating);
            // 
            // textEditPatchCode
            // 
            this.errorProvider.SetIconAlignment(this.textEditPatchCode, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditPatchCode.Location = new System.Drawing.Point(117, 41);
            this.textEditPatchCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditPatchCode.MaximumSize = new System.Drawing.Size(343, 23);
            this.textEditPatchCode.MinimumSize = new System.Drawing.Size(343, 23);
            this.textEditPatchCode.Name = "textEditPatchCode";
            this.textEditPatchCode.Properties.MaxLength = 38;
            this.textEditPatchCode.Properties.ValidateOnEnterKey = true;
            this.textEditPatchCode.Size = new System.Drawing.Size(343, 22);
            this.textEditPatchCode.TabIndex = 2;
            this.textEditPatchCode.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditPatchCode_EditValueChanging);
            this.textEditPatchCode.Validating += new System.ComponentModel.CancelEventHandler(this.textEditPatchCode_Validating);
            // 
            // textEditMinimumVersion
            // 
            this.errorProvider.SetIconAlignment(this.textEditMinimumVersion, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditMinimumVersion.Location = new System.Drawing.Point(117, 105);
            this.textEditMinimumVersion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditMinimumVersion.MaximumSize = new System.Drawing.Size(343, 23);
            this.textEditMinimumVersion.MinimumSize = new System.Drawing.Size(343, 23);
            this.textEditMinimumVersion.Name = "textEditMinimumVersion";
            this.textEditMinimumVersion.Properties.ValidateOnEnterKey = true;
            this.textEditMinimumVersion.Size = new System.Drawing.Size(343, 22);
            this.textEditMinimumVersion.TabIndex = 4;
            this.textEditMinimumVersion.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditMinimumVersion_EditValueChanging);
            this.textEditMinimumVersion.Validating += new System.ComponentModel.CancelEventHandler(this.textEditMinimumVersion_Validating);
            // 
            // comboBoxEditLanguage
            // 
            this.errorProvider.SetIconAlignment(this.comboBoxEditLanguage, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.comboBoxEditLanguage.Location = new System.Drawing.Point(117, 136);
            this.comboBoxEditLanguage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditLanguage.MaximumSize = new System.Drawing.Size(343, 23);
            this.comboBoxEditLanguage.MinimumSize = new System.Drawing.Size(343, 23);
            this.comboBoxEditLanguage.Name = "comboBoxEditLanguage";
            this.comboBoxEditLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLanguage.Size = new System.Drawing.Size(343, 22);
            this.comboBoxEditLanguage.TabIndex = 5;
            // 
            // groupControlProduct
            // 
            this.groupControlProduct.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlProduct.Appearance.Options.UseBackColor = true;
            this.groupControlProduct.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlProduct.Controls.Add(this.textEditProductCode);
            this.groupControlProduct.Controls.Add(this.comboBoxEditLanguage);
            this.groupControlProduct.Controls.Add(this.label1);
            this.groupControlProduct.Controls.Add(this.textEditMinimumVersion);
            this.groupControlProduct.Controls.Add(this.label2);
            this.groupControlProduct.Controls.Add(this.textEditPatchCode);
            this.groupControlProduct.Controls.Add(this.label3);
            this.groupControlProduct.Controls.Add(this.textEditMaximumVersion);
            this.groupControlProduct.Controls.Add(this.label4);
            this.groupControlProduct.Controls.Add(this.label5);
            this.groupControlProduct.Location = new System.Drawing.Point(24, 21);
            this.groupControlProduct.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControlProduct.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControlProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControlProduct.Name = "groupControlProduct";
            this.groupControlProduct.ShowCaption = false;
            this.groupControlProduct.Size = new System.Drawing.Size(506, 176);
            this.groupControlProduct.TabIndex = 26;
            this.groupControlProduct.Text = "groupControl3";
            // 
            // textEditProductCode
            // 
            this.errorProvider.SetIconAlignment(this.textEditProductCode, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEditProductCode.Location = new System.Drawing.Point(117, 10);
            this.textEditProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditProductCode.MaximumSize = new System.Drawing.Size(343, 23);
            this.textEditProductCode.MinimumSize = new System.Drawing.Size(343, 23);
            this.textEditProductCode.Name = "textEditProductCode";
            this.textEditProductCode.Properties.MaxLength = 38;
            this.textEditProductCode.Properties.ValidateOnEnterKey = true;
            this.textEditProductCode.Size = new System.Drawing.Size(343, 22);
            this.textEditProductCode.TabIndex = 1;
            this.textEditProductCode.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditProductCode_EditValueChanging);
            this.textEditProductCode.Validating += new System.ComponentModel.CancelEventHandler(this.textEditProductCode_Validating);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // WindowsInstallerRuleControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.groupControlProduct);
            this.Controls.Add(this.groupControlComp);
            this.Controls.Add(this.optionButtonComponent);
            this.Controls.Add(this.optionButtonProduct);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "WindowsInstallerRuleControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Size = new System.Drawing.Size(537, 570);
            ((System.ComponentModel.ISupportInitialize)(this.optionButtonProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaximumVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionButtonComponent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlComp)).EndInit();
            this.groupControlComp.ResumeLayout(false);
            this.groupControlComp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPatchCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinimumVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProduct)).EndInit();
            this.groupControlProduct.ResumeLayout(false);
            this.groupControlProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit optionButtonProduct;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit textEditMaximumVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CheckEdit optionButtonComponent;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonProdCodeAdd;
        private DevExpress.XtraEditors.SimpleButton buttonProdCodeDelete;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.GroupControl groupControlComp;
        private DevExpress.XtraEditors.TextEdit textEditPatchCode;
        private DevExpress.XtraEditors.TextEdit textEditMinimumVersion;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLanguage;
        private DevExpress.XtraEditors.TextEdit textEditCompProductCode;
        private DevExpress.XtraEditors.GroupControl groupControlProduct;
        private DevExpress.XtraEditors.TextEdit textEditCompName;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SimpleButton buttonCompClear;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.SimpleButton buttonCompDelete;
        private DevExpress.XtraEditors.SimpleButton buttonCompAdd;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl2;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private DevExpress.XtraEditors.TextEdit textEditProductCode;
    }
}
