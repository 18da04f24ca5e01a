/*
 * Builds one custom requirement rule: the user picks a rule type, then a property, an operator and
 * one or two values. FillProperties loads the property definitions from the data layer, filtered
 * by setting type and template. Picking a property either selects an operator list through
 * GetOperators or adds an attributes or permissions sub-control to the lower split panel. Picking
 * an operator shows the Min/Max pair for Between, turns on multiline input for Matches, NotMatches
 * and ArrayEquals, and pre-fills date values. HidePanel2Controls is the shared routine that makes
 * the lower panel match the current property and rule type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AdminStudio.DataLayer;

using AdminStudio.SCCM.Model;
using DevExpress.Xpo;
using AdminStudio.Utilities;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;


namespace AdminStudio.SCCM.Control
{
    public class CustomRequirementDataControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Operator codes offered for the Relational and Version lists; GetOperators matches
        /// ASExpressionOperator against these values, and the string list below works the same way.
        /// </summary>
        private readonly int[] relationOperators = { 9, 17, 8, 11, 4, 7, 10, 18, 12 };
        private readonly int[] stringOperators = { 9, 17, 3, 6, 13, 16, 5, 15, 18, 12 };

        /// <summary>
        /// FileProperty codes offered for folder templates; the next two arrays serve file
        /// templates and assemblies in FillProperties.
        /// </summary>
        private readonly int[] folderProperties = { 2, 3, 7, 8 };
        private readonly int[] _fileProperties = { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
        private readonly int[] _assemblyProperties = { 9, 10, 11 };
        /// <summary>
        /// Definition picked in the property lookup, replaced on each property change; the operator
        /// handler reads it to decide whether to pre-fill date values.
        /// </summary>
        private ASCMCustomRequirementPropertyDefinition _fileOperatorRequirement;
        /// <summary>
        /// Set only through SetCustomRequirementTemplateMetaData; when present, its DataType drives
        /// date pre-filling in the operator handler and the Boolean combo's visibility in the rule
        /// type handler.
        /// </summary>
        private ASCMCustomRequirementTemplateMetaData _tempMetaData;
        private ClientDataLayer _cdl;

        private System.ComponentModel.IContainer components;
        public DevExpress.XtraEditors.ComboBoxEdit cbCustomRuleType;
        public DevExpress.XtraEditors.LabelControl lblProperty;
        public DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.LabelControl lblCustomFileValue;
        public DevExpress.XtraEditors.TextEdit tbCustomMaxValue;
        private DevExpress.XtraEditors.LabelControl lblMaxValue;
        private DevExpress.XtraEditors.LabelControl lblMinValue;
        public DevExpress.XtraEditors.LookUpEdit cbCustomProperty;
        public DevExpress.XtraEditors.LookUpEdit cbCustomOperator;
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox riBoolean;
        public System.Windows.Forms.TextBox tbCustomValue;
        public System.Windows.Forms.SplitContainer scCustomRequirement;
        public System.Windows.Forms.CheckBox chkExistOnClientDrive;
        public DevExpress.XtraEditors.LabelControl lblRuleType;
        public DevExpress.XtraEditors.ComboBoxEdit cmbCustomBoolValue;

        /// <summary>
        /// Stays null until Permissions is picked while settingType is File; each such pick assigns
        /// a new instance and adds it to the lower panel.
        /// </summary>
        public FilePermissionControl FilePermissionsControl { get; set; }
        public FileAttributesControl FileAttributesControl { get; set; }
        /// <summary>
        /// FillProperties takes its own setting type parameter and does not assign this property,
        /// so it must be set separately for the Permissions branch of the property handler to add
        /// its control.
        /// </summary>
        public SettingType settingType { get; set; }

        public CustomRequirementDataControl(ClientDataLayer cdl)
        {
            InitializeComponent();
            // Selecting the first rule type raises the already-wired rule type handler; that path
            // never uses _cdl, so _cdl can be assigned afterwards.
            FillComboBoxes();
            _cdl = cdl;
        }

        private void FillComboBoxes()
        {
            // Adds the RuleType values in declaration order; the handlers compare the displayed
            // text with "Value" and "Existential", so those enum names must keep that spelling.
            foreach (RuleType v in Enum.GetValues(typeof(RuleType)))
            {
                cbCustomRuleType.Properties.Items.Add(v);
            }
            cbCustomRuleType.SelectedIndex = 0;
        }

        public void SetCustomRequirementTemplateMetaData(ASCMCustomRequirementTemplateMetaData CustReqTempmetaData)
        {
            _tempMetaData = CustReqTempmetaData;
        }

        /// <summary>
        /// Loads every property definition and narrows the list with an InOperator filter on
        /// FileProperty. For File with no template, or with a template that is not a file
        /// requirement, no filter is applied and every definition is listed. For a folder template
        /// the list has at most four entries. Setting types without a case leave the lookup's data
        /// source unchanged.
        /// </summary>
        public void FillProperties(SettingType settingType, ASCMCustomRequirementTemplateMetaData templateData)
        {
            XPCollection cPropdef = _cdl.FindObjects(typeof(ASCMCustomRequirementPropertyDefinition), null);
            switch (settingType)
            {
                case SettingType.File:
                    if (templateData != null)
                    {
                        if (templateData.CustomRequirementTemplate is ASCMFileRequirementTemplate data && data.FileSystemType == FileSystemTypes.Folder)
                            cPropdef.Filter = new InOperator("FileProperty", folderProperties);

                        else if (templateData.CustomRequirementTemplate is ASCMFileRequirementTemplate data1 && data1.FileSystemType == FileSystemTypes.Files)
                            cPropdef.Filter = new InOperator("FileProperty", _fileProperties);
                    }

                    cbCustomProperty.Properties.DataSource = cPropdef;
                    break;

                case SettingType.Assembly:
                    cPropdef.Filter = new InOperator("FileProperty", _assemblyProperties);
                    cbCustomProperty.Properties.DataSource = cPropdef;
                    break;

                case SettingType.RegistryKey:
                    // Registry keys offer only the KeyName definition; here the filter is built by
                    // parsing a criteria string rather than with InOperator.
                    cPropdef.Filter = CriteriaOperator.Parse("FileProperty=" + (int)CustomRequirementProperty.KeyName);
                    cbCustomProperty.Properties.DataSource = cPropdef;
                    break;

            }
            // Sizes the dropdown to the collection's count so every listed entry shows without
            // scrolling.
            cbCustomProperty.Properties.DropDownRows = cPropdef.Count;

        }

        /// <summary>
        /// A null selection matches no case, so the operator list is kept. Attributes and
        /// Permissions hide the standard value controls and add a fresh sub-control. FullName uses
        /// the Version list, which GetOperators filters the same way as Relational.
        /// </summary>
        private void cbCustomProperty_EditValueChanged(object sender, EventArgs e)
        {
            tbCustomMaxValue.Text = tbCustomValue.Text = string.Empty;
            _fileOperatorRequirement = cbCustomProperty.GetSelectedDataRow() as ASCMCustomRequirementPropertyDefinition;
            switch (_fileOperatorRequirement?.FileProperty)
            {
                case CustomRequirementProperty.FileName:
                case CustomRequirementProperty.Path:
                case CustomRequirementProperty.DateCreated:
                case CustomRequirementProperty.DateModified:
                    cbCustomOperator.Properties.DataSource = GetOperators(OperatorType.Relational);
                    HidePanel2Controls(true);
                    break;
                case CustomRequirementProperty.Version:
                case CustomRequirementProperty.Size:
                case CustomRequirementProperty.Folder:
                case CustomRequirementProperty.FriendlyName:
                case CustomRequirementProperty.CATID:
                    cbCustomOperator.Properties.DataSource = GetOperators(OperatorType.String);
                    HidePanel2Controls(true);
                    break;
                case CustomRequirementProperty.Attributes:
                    HidePanel2Controls(false);
                    FileAttributesControl = new FileAttributesControl();
                    scCustomRequirement.Panel2.Controls.Add(FileAttributesControl);
                    break;
                case CustomRequirementProperty.Permissions:
                    if (settingType == SettingType.File)
                    {
                        HidePanel2Controls(false);
                        FilePermissionsControl = new FilePermissionControl(_cdl);
                        scCustomRequirement.Panel2.Controls.Add(FilePermissionsControl);
                    }
                    break;
                case CustomRequirementProperty.FullName:
                    cbCustomOperator.Properties.DataSource = GetOperators(OperatorType.Version);
                    HidePanel2Controls(true);
                    break;
            }

            // The operator source kept from an earlier property still sizes the dropdown when
            // Attributes or Permissions is picked.
            if (cbCustomOperator.Properties.DataSource != null)
            {
                cbCustomOperator.Properties.DropDownRows = (cbCustomOperator.Properties.DataSource as XPCollection<ASCMExpressionOperatorDefinition>).Count;
            }

            // When the value changes, clearing the operator raises
            // cbCustomOperator_EditValueChanged, which resets the value boxes again.
            cbCustomOperator.EditValue = null;
            cmbCustomBoolValue.Visible = false;
        }

        /// <summary>
        /// A sub-control is removed once the selected property's display name no longer matches it,
        /// compared case-insensitively; otherwise it is shown only for the Value rule type. The
        /// other controls follow show, except that they are hidden while Attributes or Permissions
        /// is selected. Each of them also hides Min/Max when show is true, so callers must show the
        /// pair again for Between.
        /// </summary>
        private void HidePanel2Controls(bool show)
        {
            foreach (System.Windows.Forms.Control c in scCustomRequirement.Panel2.Controls)
            {
                if (c is FileAttributesControl)
                {
                    if (!(((cbCustomProperty.GetSelectedDataRow() != null) && ((cbCustomProperty.GetSelectedDataRow() as ASCMCustomRequirementPropertyDefinition).DisplayName.ToUpper() == "ATTRIBUTES"))))
                        scCustomRequirement.Panel2.Controls.Remove(c);
                    else if (cbCustomRuleType.Text.Trim().ToUpper() == "EXISTENTIAL")
                        c.Visible = false;
                    else if (cbCustomRuleType.Text.Trim().ToUpper() == "VALUE")
                        c.Visible = true;
                }
                else if (c is FilePermissionControl)
                {

                    if (!(((cbCustomProperty.GetSelectedDataRow() != null) && ((cbCustomProperty.GetSelectedDataRow() as ASCMCustomRequirementPropertyDefinition).DisplayName.ToUpper() == "PERMISSIONS"))))
                        scCustomRequirement.Panel2.Controls.Remove(c);
                    else if (cbCustomRuleType.Text.Trim().ToUpper() == "EXISTENTIAL")
                        c.Visible = false;
                    else if (cbCustomRuleType.Text.Trim().ToUpper() == "VALUE")
                        c.Visible = true;
                }
                else
                {
                    if (c is RegistryPermissionControl)
                        c.Visible = show;
                    else if (cbCustomProperty.GetSelectedDataRow() == null)
                        c.Visible = show;
                    else
                    {
                        if (((cbCustomProperty.GetSelectedDataRow() as ASCMCustomRequirementPropertyDefinition).DisplayName.ToUpper() == "ATTRIBUTES") ||
                            ((cbCustomProperty.GetSelectedDataRow() as ASCMCustomRequirementPropertyDefinition).DisplayName.ToUpper() == "PERMISSIONS"))
                            c.Visible = false;
                        else
                            c.Visible = show;
                    }
                    if (show)
                        SetMinMaxVisible(false);
                }
            }
        }

        /// <summary>
        /// Worked example: Between on DateCreated puts the current time in the value box and one
        /// second later in Max. Template metadata then overrides this: a DateTime template re-seeds
        /// both boxes, and any other data type clears both, including the seeded dates.
        /// </summary>
        private void cbCustomOperator_EditValueChanged(object sender, EventArgs e)
        {
            tbCustomMaxValue.Text = tbCustomValue.Text = string.Empty;
            // MakeTextBoxMultiline only switches multiline on, so this line is what puts the box
            // back to single-line for other operators.
            tbCustomValue.Multiline = false;
            ASCMExpressionOperatorDefinition o = cbCustomOperator.GetSelectedDataRow() as ASCMExpressionOperatorDefinition;
            if (o != null)
            {
                SetMinMaxVisible(o.ASExpressionOperator == ASExpressionOperator.Between);
                MakeTextBoxMultiline(
                      o.ASExpressionOperator == ASExpressionOperator.Matches ||
                      o.ASExpressionOperator == ASExpressionOperator.NotMatches ||
                      o.ASExpressionOperator == ASExpressionOperator.ArrayEquals);
                if (o != null && _fileOperatorRequirement != null && (_fileOperatorRequirement.FileProperty == CustomRequirementProperty.DateCreated ||
                    _fileOperatorRequirement.FileProperty == CustomRequirementProperty.DateModified))
                {
                    tbCustomValue.Text = DateTime.Now.ToString();
                    if (o.ASExpressionOperator == ASExpressionOperator.Between)
                        tbCustomMaxValue.Text = DateTime.Now.AddSeconds(1).ToString();
                }
            }
            if (_tempMetaData != null)
            {
                if (_tempMetaData.DataType == DataType.DateTime)
                {
                    tbCustomValue.Text = DateTime.Now.ToString();
                    tbCustomMaxValue.Text = DateTime.Now.AddSeconds(1).ToString();
                }
                else
                {
                    tbCustomValue.Text = string.Empty; tbCustomMaxValue.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Turns on multiline input with vertical scrolling and a taller box for operators that
        /// take several lines; a false argument leaves the box as it is.
        /// </summary>
        private void MakeTextBoxMultiline(bool multiline)
        {
            if (multiline)
            {
                tbCustomValue.Multiline = true;
                tbCustomValue.Multiline = true;
                tbCustomValue.AcceptsReturn = true;
                tbCustomValue.ScrollBars = ScrollBars.Vertical;
                tbCustomValue.Size = new Size(250, 70);
            }
        }


        /// <summary>
        /// Shows the value controls for the "Value" rule type and the existence check box
        /// for the "Existential" rule type.
        /// </summary>
        private void cbCustomRuleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares the exact-case text, while HidePanel2Controls compares upper-cased text.
            if (cbCustomRuleType.Text.Trim() == "Value")
            {
                chkExistOnClientDrive.Visible = false;

                // The property row is shown only after FillProperties has given the lookup a data
                // source.
                if (cbCustomProperty.Properties.DataSource != null)
                {
                    lblProperty.Visible = true;
                    cbCustomProperty.Visible = true;
                }
                cbCustomOperator.Enabled = tbCustomValue.Enabled = tbCustomMaxValue.Enabled = cbCustomProperty.Enabled = true;
                HidePanel2Controls(true);
                cmbCustomBoolValue.Visible = _tempMetaData != null && _tempMetaData.DataType == DataType.Boolean;

                // EditValue holds the ValueMember ASExpressionOperator, whose text for Between
                // upper-cases to "BETWEEN", so the Min/Max pair hidden by HidePanel2Controls comes
                // back.
                if (cbCustomOperator.EditValue != null && cbCustomOperator.EditValue.ToString().ToUpper() == "BETWEEN")
                {
                    SetMinMaxVisible(true);
                }
            }
            else if (cbCustomRuleType.Text.Trim() == "Existential")
            {
                lblProperty.Visible = false;
                cbCustomProperty.Visible = false;
                // Existential swaps the property row for the existence check box and disables
                // value entry; HidePanel2Controls(false) then hides the standard value controls
                // and any sub-control.
                chkExistOnClientDrive.Visible = true;
                cbCustomOperator.Enabled = tbCustomValue.Enabled = tbCustomMaxValue.Enabled = cbCustomProperty.Enabled = false;
                HidePanel2Controls(false);
            }
        }

        /// <summary>
        /// Keeps focus in the value box while it is blank or only whitespace, unless the rule type
        /// is Existential.
        /// </summary>
        private void tbCustomFileValue_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(tbCustomValue.Text.Trim()) && cbCustomRuleType.Text.Trim() != "Existential")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Min label, Max box and Max label toggle together; tbCustomValue serves both as the
        /// single value and as the Min value.
        /// </summary>
        private void SetMinMaxVisible(bool visible)
        {
            lblMinValue.Visible = tbCustomMaxValue.Visible = lblMaxValue.Visible = visible;
        }

        /// <summary>
        /// Boolean and Array are handled only by GetOperators; Version shares the Relational list.
        /// </summary>
        public enum OperatorType
        {
            Relational,
            String,
            Boolean,
            Array,
            Version
        }


        /// <returns>OperatorDefinations based on Opeartor Types</returns>
        public XPCollection<ASCMExpressionOperatorDefinition> GetOperators(OperatorType oType)
        {
            // Loads every operator definition, then narrows it by type; Boolean and Array each
            // allow a single code. An unknown type returns the list unfiltered, ready to use as a
            // lookup data source.
            XPCollection<ASCMExpressionOperatorDefinition> rOp = _cdl.FindObjects<ASCMExpressionOperatorDefinition>((CriteriaOperator)null, false);
            if (oType == OperatorType.Relational || oType == OperatorType.Version)
                rOp.Filter = new InOperator("ASExpressionOperator", relationOperators);
            else if (oType == OperatorType.String)
                rOp.Filter = new InOperator("ASExpressionOperator", stringOperators);
            else if (oType == OperatorType.Boolean)
                rOp.Filter = new InOperator("ASExpressionOperator", new CriteriaOperator[] { 9 });
            else if (oType == OperatorType.Array)
                rOp.Filter = new InOperator("ASExpressionOperator", new CriteriaOperator[] { 1 });
            return rOp;
        }

        public void ResetValueControlText()
        {
            tbCustomValue.Text = string.Empty;
            tbCustomMaxValue.Text = string.Empty;
        }

        /// <summary>
        /// Swaps the free-text box for the True/False combo when the value is Boolean, and back
        /// otherwise.
        /// </summary>
        public void EnableValueControl(bool isBoolean)
        {
            tbCustomValue.Visible = !isBoolean;
            cmbCustomBoolValue.Visible = isBoolean;
        }

        private void cmbCustomBoolValue_SelectedValueChanged(object sender, EventArgs e)
        {
            // Copies the chosen True/False into tbCustomValue so code reading that box gets the
            // Boolean choice.
            tbCustomValue.Text = cmbCustomBoolValue.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Upper panel holds rule type, property and the existence check box; lower panel holds
        /// operator, value, Min/Max and the Boolean combo, and is the panel HidePanel2Controls
        /// walks and sub-controls join.
        /// </summary>
        private void InitializeComponent()
        {
            this.scCustomRequirement = new System.Windows.Forms.SplitContainer();
            this.chkExistOnClientDrive = new System.Windows.Forms.CheckBox();
            this.lblProperty = new DevExpress.XtraEditors.LabelControl();
            this.cbCustomRuleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRuleType = new DevExpress.XtraEditors.LabelControl();
            this.cbCustomProperty = new DevExpress.XtraEditors.LookUpEdit();
            this.tbCustomValue = new System.Windows.Forms.TextBox();
            this.lblMaxValue = new DevExpress.XtraEditors.LabelControl();
            this.lblMinValue = new DevExpress.XtraEditors.LabelControl();
            this.tbCustomMaxValue = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomFileValue = new DevExpress.XtraEditors.LabelControl();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.cbCustomOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.riBoolean = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmbCustomBoolValue = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.scCustomRequirement)).BeginInit();
            this.scCustomRequirement.Panel1.SuspendLayout();
            this.scCustomRequirement.Panel2.SuspendLayout();
            this.scCustomRequirement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomRuleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCustomMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBoolean)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomBoolValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // scCustomRequirement
            // 
            this.scCustomRequirement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scCustomRequirement.IsSplitterFixed = true;
            this.scCustomRequirement.Location = new System.Drawing.Point(0, 0);
            this.scCustomRequirement.Name = "scCustomRequirement";
            this.scCustomRequirement.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scCustomRequirement.Panel1
            // 
            this.scCustomRequirement.Panel1.Controls.Add(this.chkExistOnClientDrive);
            this.scCustomRequirement.Panel1.Controls.Add(this.lblProperty);
            this.scCustomRequirement.Panel1.Controls.Add(this.cbCustomRuleType);
            this.scCustomRequirement.Panel1.Controls.Add(this.lblRuleType);
            this.scCustomRequirement.Panel1.Controls.Add(this.cbCustomProperty);
            // 
            // scCustomRequirement.Panel2
            // 
            this.scCustomRequirement.Panel2.Controls.Add(this.cmbCustomBoolValue);
            this.scCustomRequirement.Panel2.Controls.Add(this.tbCustomValue);
            this.scCustomRequirement.Panel2.Controls.Add(this.lblMaxValue);
            this.scCustomRequirement.Panel2.Controls.Add(this.lblMinValue);
            this.scCustomRequirement.Panel2.Controls.Add(this.tbCustomMaxValue);
            this.scCustomRequirement.Panel2.Controls.Add(this.lblCustomFileValue);
            this.scCustomRequirement.Panel2.Controls.Add(this.lblOperator);
            this.scCustomRequirement.Panel2.Controls.Add(this.cbCustomOperator);
            this.scCustomRequirement.Size = new System.Drawing.Size(496, 288);
            this.scCustomRequirement.SplitterDistance = 70;
            this.scCustomRequirement.TabIndex = 0;
            // 
            // chkExistOnClientDrive
            // 
            this.chkExistOnClientDrive.AutoSize = true;
            this.chkExistOnClientDrive.Checked = true;
            this.chkExistOnClientDrive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExistOnClientDrive.Location = new System.Drawing.Point(84, 45);
            this.chkExistOnClientDrive.Name = "chkExistOnClientDrive";
            this.chkExistOnClientDrive.Size = new System.Drawing.Size(298, 17);
            this.chkExistOnClientDrive.TabIndex = 3;
            this.chkExistOnClientDrive.Text = "The selected global condition must exist on client devices";
            this.chkExistOnClientDrive.UseVisualStyleBackColor = true;
            this.chkExistOnClientDrive.Visible = false;
            // 
            // lblProperty
            // 
            this.lblProperty.Location = new System.Drawing.Point(3, 45);
            this.lblProperty.Name = "lblProperty";
            this.lblProperty.Size = new System.Drawing.Size(42, 13);
            this.lblProperty.TabIndex = 2;
            this.lblProperty.Text = "Property";
            // 
            // cbCustomRuleType
            // 
            this.cbCustomRuleType.Location = new System.Drawing.Point(84, 9);
            this.cbCustomRuleType.Name = "cbCustomRuleType";
            this.cbCustomRuleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCustomRuleType.Properties.PopupSizeable = true;
            this.cbCustomRuleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCustomRuleType.Size = new System.Drawing.Size(251, 20);
            this.cbCustomRuleType.TabIndex = 1;
            this.cbCustomRuleType.SelectedIndexChanged += new System.EventHandler(this.cbCustomRuleType_SelectedIndexChanged);
            // 
            // lblRuleType
            // 
            this.lblRuleType.Location = new System.Drawing.Point(3, 12);
            this.lblRuleType.Name = "lblRuleType";
            this.lblRuleType.Size = new System.Drawing.Size(46, 13);
            this.lblRuleType.TabIndex = 0;
            this.lblRuleType.Text = "Rule type";
            // 
            // cbCustomProperty
            // 
            this.cbCustomProperty.Location = new System.Drawing.Point(84, 42);
            this.cbCustomProperty.Name = "cbCustomProperty";
            this.cbCustomProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCustomProperty.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FileProperty", "FileProperty", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.cbCustomProperty.Properties.DisplayMember = "DisplayName";
            this.cbCustomProperty.Properties.NullText = "";
            this.cbCustomProperty.Properties.ValueMember = "FileProperty";
            this.cbCustomProperty.Size = new System.Drawing.Size(251, 20);
            this.cbCustomProperty.TabIndex = 7;
            this.cbCustomProperty.EditValueChanged += new System.EventHandler(this.cbCustomProperty_EditValueChanged);
            // 
            // tbCustomValue
            // 
            this.tbCustomValue.Location = new System.Drawing.Point(84, 52);
            this.tbCustomValue.Name = "tbCustomValue";
            this.tbCustomValue.Size = new System.Drawing.Size(251, 21);
            this.tbCustomValue.TabIndex = 4;
            // 
            // lblMaxValue
            // 
            this.lblMaxValue.Location = new System.Drawing.Point(40, 96);
            this.lblMaxValue.Name = "lblMaxValue";
            this.lblMaxValue.Size = new System.Drawing.Size(20, 13);
            this.lblMaxValue.TabIndex = 5;
            this.lblMaxValue.Text = "Max";
            this.lblMaxValue.Visible = false;
            // 
            // lblMinValue
            // 
            this.lblMinValue.Location = new System.Drawing.Point(40, 55);
            this.lblMinValue.Name = "lblMinValue";
            this.lblMinValue.Size = new System.Drawing.Size(16, 13);
            this.lblMinValue.TabIndex = 3;
            this.lblMinValue.Text = "Min";
            this.lblMinValue.Visible = false;
            // 
            // tbCustomMaxValue
            // 
            this.tbCustomMaxValue.Location = new System.Drawing.Point(84, 89);
            this.tbCustomMaxValue.Name = "tbCustomMaxValue";
            this.tbCustomMaxValue.Size = new System.Drawing.Size(251, 20);
            this.tbCustomMaxValue.TabIndex = 6;
            this.tbCustomMaxValue.Visible = false;
            // 
            // lblCustomFileValue
            // 
            this.lblCustomFileValue.Location = new System.Drawing.Point(5, 55);
            this.lblCustomFileValue.Name = "lblCustomFileValue";
            this.lblCustomFileValue.Size = new System.Drawing.Size(26, 13);
            this.lblCustomFileValue.TabIndex = 2;
            this.lblCustomFileValue.Text = "Value";
            // 
            // lblOperator
            // 
            this.lblOperator.Location = new System.Drawing.Point(3, 16);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(44, 13);
            this.lblOperator.TabIndex = 0;
            this.lblOperator.Text = "Operator";
            // 
            // cbCustomOperator
            // 
            this.cbCustomOperator.Location = new System.Drawing.Point(84, 13);
            this.cbCustomOperator.Name = "cbCustomOperator";
            this.cbCustomOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCustomOperator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ASExpressionOperator", "ASExpressionOperator", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.cbCustomOperator.Properties.DisplayMember = "DisplayName";
            this.cbCustomOperator.Properties.NullText = "";
            this.cbCustomOperator.Properties.ValueMember = "ASExpressionOperator";
            this.cbCustomOperator.Size = new System.Drawing.Size(251, 20);
            this.cbCustomOperator.TabIndex = 1;
            this.cbCustomOperator.EditValueChanged += new System.EventHandler(this.cbCustomOperator_EditValueChanged);
            // 
            // riBoolean
            // 
            this.riBoolean.AutoHeight = false;
            this.riBoolean.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riBoolean.Items.AddRange(new object[] {
            "True",
            "False"});
            this.riBoolean.Name = "riBoolean";
            this.riBoolean.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cmbCustomBoolValue
            // 
            this.cmbCustomBoolValue.Location = new System.Drawing.Point(84, 53);
            this.cmbCustomBoolValue.Name = "cmbCustomBoolValue";
            this.cmbCustomBoolValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustomBoolValue.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.cmbCustomBoolValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCustomBoolValue.Size = new System.Drawing.Size(251, 20);
            this.cmbCustomBoolValue.TabIndex = 7;
            this.cmbCustomBoolValue.Visible = false;
            this.cmbCustomBoolValue.SelectedValueChanged += new System.EventHandler(this.cmbCustomBoolValue_SelectedValueChanged);
            // 
            // CustomRequirementDataControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scCustomRequirement);
            this.Name = "CustomRequirementDataControl";
            this.Size = new System.Drawing.Size(496, 288);
            this.scCustomRequirement.Panel1.ResumeLayout(false);
            this.scCustomRequirement.Panel1.PerformLayout();
            this.scCustomRequirement.Panel2.ResumeLayout(false);
            this.scCustomRequirement.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scCustomRequirement)).EndInit();
            this.scCustomRequirement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomRuleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCustomMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBoolean)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomBoolValue.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
