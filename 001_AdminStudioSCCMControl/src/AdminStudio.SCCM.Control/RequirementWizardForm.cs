/*
 * Drives a wizard that creates or edits a requirement of the Custom, Device or User category for a
 * deployment type, backed by the XPO-based ClientDataLayer. The constructor loads the requirement
 * definitions, sets the wizard's default choices and works out flags from the deployment type's
 * installer. LoadRequirement picks the wizard page from the requirement's category. It then hands
 * off to LoadDeviceRequirements or LoadCustomRequirement, which route on the definition's logical
 * name or the template's setting type to fill the matching controls. ProcessCustomRequirement runs
 * the other way: it reads the custom-requirement controls back into Requirement and saves it.
 * LoadSccmDeviceRequirements separately queries an SCCM site for hardware requirement rows and
 * shows them in a grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Management;
using System.Windows.Forms;
using AdminStudio.SCCM.Model;
using AdminStudio.DataLayer;
using DevExpress.Xpo;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraWizard;
using DevExpress.XtraGrid;

using AdminStudio.SCCM.Service;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Interop.AdminStudioSharedLib;
using ASDefinitions;
using DevExpress.Data.Filtering;
using AdminStudio.Logger;
using AdminStudio.Utilities;
using AdminStudio.SCCM.Extension;

namespace AdminStudio.SCCM.Control
{
    public partial class RequirementWizardForm : XtraForm
    {
        #region Private Fields

        private ASCMRequirementDefinition defn;
        private ASCMDeploymentType deploymentType;
        /// <summary>
        /// Custom-requirement editor control; its combos, text boxes and permission sub-controls
        /// are both filled by the custom load methods and read by ProcessCustomRequirement, so it
        /// must exist before either runs.
        /// </summary>
        CustomRequirementDataControl crdc;
        /// <summary>
        /// Every requirement definition, fetched unsorted in the constructor.
        /// </summary>
        XPCollection<ASCMRequirementDefinition> requirementCatagories = null;
        /// <summary>
        /// Single "SiteCode" column table bound to gcSiteCode in the constructor; editing a
        /// SiteCode or ADSite requirement rebinds the grid to rows built from the saved value
        /// instead.
        /// </summary>
        DataTable siteCodes = new DataTable();
        ErrorProvider errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        /// <summary>
        /// Rows read from the SCCM hardware requirements query; appended to in
        /// LoadSccmDeviceRequirements and used as the grid's data source.
        /// </summary>
        List<WMIInstance> wmiList = new List<WMIInstance>();
        ASCMRegistryKeyGroup registryGroup;
        /// <summary>
        /// Registry permission editor; when a registry key value requirement is edited, it is
        /// pointed at that requirement's key group.
        /// </summary>
        RegistryPermissionControl registryControl;
        /// <summary>
        /// Operating systems grouped by a type key; LoadSelectedRequirements indexes it directly,
        /// so asking for a key it lacks throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, List<ASCMOperatingSystem>> osList;
        List<ASCMOperatingSystem> selectedOSRequirementValues;
        /// <summary>
        /// Data layer passed to the constructor; used to query definitions and to create new
        /// requirement objects.
        /// </summary>
        ClientDataLayer _cdl = null;

        /// <summary>
        /// True when the installer is an IPA or IPA deep link installer.
        /// </summary>
        bool IsIosDeviceRequirement;
        /// <summary>
        /// Set by FindAppxType from the package's "IsMobileApp" entry; stays false when that entry
        /// is absent or not a valid boolean.
        /// </summary>
        bool IsAppxMobileApp;

        /// <summary>
        /// Source of the server, site code, user name and password that LoadSccmDeviceRequirements
        /// connects with, so it must be set before that method runs.
        /// </summary>
        SCCMtree _sccmTree;

        const string processArchitecture32 = "x86_";
        const string processArchitecture64 = "x64_";

        const string arm8Client = "Windows/All_ARM_Windows_8_Client";
        const string arm8_1Client = "Windows/All_ARM_Windows_8.1_Client";
        const string ARM_64_APPX = "Windows/All_ARM64_Windows_10_higher";

        /// <summary>
        /// Compared against CategoryType in LoadSelectedRequirements to keep only iOS entries.
        /// </summary>
        const string IOS = "iOS";
        const string WINDOWS10 = "Windows 10";

        #endregion

        #region Designer Fields

        private IContainer components;
        private WizardControl wcRequirement;
        private WizardPage wpWelcome;
        private LabelControl labelControl1;
        private RadioGroup rgRequirementTypes;
        private WizardPage wpCustom;
        private WizardPage wpDevice;
        private WizardPage wpUser;
        private WizardPage wpFinish;
        private LabelControl labelControl2;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private ComboBoxEdit cbCondition;
        private ComboBoxEdit cbRuleType;
        private ComboBoxEdit cbOperator;
        private ComboBoxEdit cbValue;
        private LabelControl labelControl3;
        private LabelControl labelControl8;
        private ComboBoxEdit cbDeviceRuleType;
        private LabelControl lblLogicalDrive;
        private ComboBoxEdit cbLogicalDrive;
        private LabelControl lblDriveLetter;
        private TextEdit txtDriveLetter;
        private LabelControl lblValue;
        private TextEdit txtValue;
        private LabelControl lblMaxValue;
        private LabelControl lblOperatingSystem;
        private TextEdit txtMaxValue;
        private LabelControl labelControl10;
        private LookUpEdit cbDeviceCondition;
        private BindingSource aSCMRequirementDefinitionBindingSource;
        private LabelControl labelControl9;
        private LabelControl lblRequirements;
        private ComboBoxEdit cmbDeviceOperator;
        private LabelControl lblOperatingSystemLang;
        private LabelControl labelControl11;
        private ComboBoxEdit cbCustomCondition;
        private SplitContainer scCustomRequirement;
        private WizardPage wpSCCMDevice;
        private WizardPage wpSubDevice;
        public RadioGroup rgSubDevice;
        private PanelControl panelControl1;
        private LabelControl lblMinRAM;
        private LabelControl lblMinDiskFree;
        private LabelControl lblMinCPU;
        private LabelControl labelControl12;
        private GridControl gcSCCMDeviceRequirements;
        private GridView gvSCCMDeviceRequirements;
        private Label label1;
        private GridColumn gcProduct;
        private GridColumn gcMinCPU;
        private GridColumn gcMinDiskSpace;
        private GridColumn gcMinDiskSize;
        private GridColumn gcMinRAM;
        private TSTreeView treeViewOperatingSystem;
        public Button btnCreate;
        private Button btnDelSiteCode;
        private Button btnAddSiteCode;
        private GridControl gcSiteCode;
        private GridView gvSiteCode;
        private GridColumn gcSite;
        private Label lblSiteCode;
        private RepositoryItemTextEdit repTxtEditSiteCode;
        private Panel panelOU;
        private ListView lvOU;
        private Button btnOURemove;
        private Button btnOUEdit;
        private Button btnOUAdd;
        private ColumnHeader colOUName;
        private ColumnHeader colIncludeChildOU;
        private ListView lvOsLanguage;
        private ColumnHeader colOsLanguage;
        private ColumnHeader colOsLanguageId;
        private WizardPage wpSCCMCredential;
        private TextEdit tbSccmPassword;
        private LabelControl labelSccmPassword;
        private TextEdit tbSccmUsername;
        private LabelControl labelSccmUserName;
        private CheckEdit chkSccmUseNTCredentials;
        private TextEdit tbSccmSiteCode;
        private LabelControl labelControl13;
        private TextEdit tbSccmServer;
        private LabelControl labelControl14;
        private TextBox txtBoxValue;
        private LabelControl lblOwnship;
        private ComboBoxEdit cbOwnershipValue;
        private ComboBoxEdit cbBoolean;

        #endregion

        #region Properties

        /// <summary>
        /// The requirement being edited or built; LoadRequirement assigns it, and
        /// ProcessCustomRequirement creates one through the data layer when it is still null.
        /// </summary>
        public ASCMRequirement Requirement { get; set; }

        public string ConnectionString { get; set; }

        /// <summary>
        /// Set to true only by LoadRequirement, marking that an existing requirement is being
        /// edited rather than a new one created.
        /// </summary>
        bool _isUpdateMode;
        #endregion

        public RequirementWizardForm(ASCMDeploymentType depType, ClientDataLayer cdl)
        {
            InitializeComponent();
            _cdl = cdl;
            wcRequirement.FinishClick += wcRequirement_FinishClick;
            txtBoxValue.TextChanged += new System.EventHandler(this.txtBoxValue_TextChanged);

            // Index 1 is Device, matching the 0 Custom, 1 Device, 2 User mapping that
            // LoadRequirement uses.
            rgRequirementTypes.SelectedIndex = 1;
            rgSubDevice.SelectedIndex = 0;

            deploymentType = depType;
            // No criteria, so every definition is returned.
            requirementCatagories = _cdl.FindObjects<ASCMRequirementDefinition>(null, false);
            // Despite its name this is the definition collection sorted by DisplayName; it becomes
            // the device condition lookup's data source below.
            var criteria = _cdl.FindObjects<ASCMRequirementDefinition>(new SortProperty("DisplayName", DevExpress.Xpo.DB.SortingDirection.Ascending));
            
            // Computed before FindAppxType and SetDeviceRequirement run, so the flags are ready
            // when the device definitions are prepared.
            IsIosDeviceRequirement = deploymentType != null && (deploymentType.Installer is ASCMIpaInstaller || deploymentType.Installer is ASCMIpaDeepLinkInstaller);

            FindAppxType();
            SetDeviceRequirement(criteria);
            this.cbDeviceCondition.Properties.DataSource = criteria;
            // Showing as many rows as there are definitions lets the whole list appear without
            // scrolling.
            if (criteria != null)
                this.cbDeviceCondition.Properties.DropDownRows = criteria.Count;
            FillConditionTypeComboBox();
            siteCodes.Columns.Add("SiteCode", typeof(string));
            gcSiteCode.DataSource = siteCodes;
            InitializeOsList();
        }

        /// <summary>
        /// Only Appx installers are examined; the "IsMobileApp" package entry's text is parsed into
        /// IsAppxMobileApp, so "True" gives true and "yes" leaves it false.
        /// </summary>
        private void FindAppxType()
        {
            if(IsAppxType())
            {
                ASCMPackageData data = deploymentType.PackageData.FirstOrDefault(x => x.EntityKey == "IsMobileApp");
                if(data != null)
                {
                    bool.TryParse(data.EntityValue, out IsAppxMobileApp);
                }
            }
        }

        private bool IsAppxType()
        {
            return deploymentType != null && deploymentType.Installer is ASCMAppxInstaller;
        }

        private bool IsMsixType()
        {
            return deploymentType != null && deploymentType.Installer is ASCMMsixInstaller;
        }

        private bool IsAppxDeepLink()
        {
            return deploymentType != null && deploymentType.Installer is ASCMAppxDeepLinkInstaller;
        }

        #region Private Methods

        /// <summary>
        /// Enters edit mode and moves the wizard straight to the page for the requirement's
        /// category, then fills that page. Category strings are matched exactly, so any other
        /// category leaves the page unchanged apart from setting Requirement. User requirements are
        /// shown by writing the definition name, operator text and value directly into their
        /// combos.
        /// </summary>
        public void LoadRequirement(ASCMRequirement requirement)
        {
            _isUpdateMode = true;
            Requirement = requirement;

            if (Requirement.Category == "Custom")
            {
                this.rgRequirementTypes.SelectedIndex = 0;
                this.wcRequirement.SelectedPage = this.wpCustom;
                LoadCustomRequirement(requirement);
            }
            if (Requirement.Category == "Device")
            {
                this.rgRequirementTypes.SelectedIndex = 1;
                // Device requirements are always shown under the first sub-device option.
                this.rgSubDevice.SelectedIndex = 0;
                this.wcRequirement.SelectedPage = this.wpDevice;
                LoadDeviceRequirements(requirement);
            }
            if (Requirement.Category == "User")
            {
                this.rgRequirementTypes.SelectedIndex = 2;
                this.wcRequirement.SelectedPage = this.wpUser;
                this.cbCondition.Text = requirement.RequirementDefinition.DisplayName;
                this.cbOperator.Text = requirement.OperatorDisplayText;
                this.cbValue.Text = requirement.Value;
            }
        }


        /// <summary>
        /// Returns false only when the server or site code is empty or the connection fails, after
        /// showing an error box. Any exception raised while connecting or reading the rows is
        /// swallowed, and the method still returns true. Each SMS_AIHardwareRequirements row
        /// becomes a WMIInstance, with -1 standing for a missing value.
        /// </summary>
        private bool LoadSccmDeviceRequirements()
        {
            try
            {
                Integration.SCCM sccm = new Integration.SCCM();
                string userName = _sccmTree.UserName;
                string siteCode = _sccmTree.SiteName;
                string password = _sccmTree.Password;
                string server = _sccmTree.Server;

                // User name and password may be empty; only the server and site code are required
                // before connecting.
                if (string.IsNullOrEmpty(server) || string.IsNullOrEmpty((siteCode)))
                {
                    System.Windows.Forms.MessageBox.Show(Properties.Resources.ResourceManager.GetString("Msg_Err_ReqWzd_No_SCCM_Info"), Properties.Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"),
                                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                sccm.SetSCCMCredentials(server, siteCode, userName, password, string.Empty);

                if (!sccm.Connect())
                {
                    System.Windows.Forms.MessageBox.Show(Properties.Resources.ResourceManager.GetString("Msg_Err_ReqWzd_Invalid_SCCM_Info"), Properties.Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"),
                                                         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
                // WQL query through the connected SCCM extension returning every hardware
                // requirement row.
                ManagementObjectCollection reqCollection = sccm.SCCMExtension.ExecuteQuery("select * from SMS_AIHardwareRequirements");
                if (reqCollection.Count > 0)
                {
                    foreach (var item in reqCollection)
                    {
                        var mgtObj = item as ManagementObject;
                        WMIInstance wmiObj = new WMIInstance();
                        wmiObj.Product = mgtObj["Product"].ToString();
                        wmiObj.MinCPU = mgtObj["MinCPU"] != null ? Convert.ToInt32(mgtObj["MinCPU"].ToString()) : -1;
                        // Disk and memory figures are divided by 1024 with integer division, so
                        // 2097152 becomes 2048 and 1500 becomes 1.
                        wmiObj.MinDiskFree = mgtObj["MinDiskFree"] != null ? Convert.ToInt64(mgtObj["MinDiskFree"].ToString()) / 1024 : -1;
                        wmiObj.MinDiskSize = mgtObj["MinDiskSize"] != null ? Convert.ToInt64(mgtObj["MinDiskSize"].ToString()) / 1024 : -1;
                        wmiObj.MinRAM = mgtObj["MinRAM"] != null ? Convert.ToInt64(mgtObj["MinRAM"].ToString()) / 1024 : -1;
                        // Rows start unselected; the grid lets the user pick them.
                        wmiObj.IsSelected = false;
                        wmiList.Add(wmiObj);
                    }
                }
                // The grid is bound even when the query returns no rows, leaving it empty.
                gcSCCMDeviceRequirements.DataSource = wmiList;
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Fills the language list only once, when it is still empty. Each item's key is the
        /// dictionary key, so the overload taking values can find it with IndexOfKey. The item's
        /// text is the second string of the value list, so each list needs at least two entries.
        /// </summary>
        void LoadOperatingSystemLanguages()
        {
            if (lvOsLanguage.Items.Count == 0)
            {
                Dictionary<string, List<string>> dictOsLanguage = ASCMApplicationService.GetCultureInfo();
                foreach (var osLangauge in dictOsLanguage)
                {
                    // ListView Add(key, text, imageIndex) with -1 for no image; the key is also
                    // shown as a sub-item column.
                    lvOsLanguage.Items.Add(osLangauge.Key,osLangauge.Value[1],-1).SubItems.Add(osLangauge.Key);
                }
            }
        }

        /// <summary>
        /// Selects the saved definition in the lookup, fills the plain value and operator, then
        /// lets the logical name decide which operator set and extra controls appear. A Between
        /// operator is handled last because it overrides the value fields with a min/max pair.
        /// </summary>
        private void LoadDeviceRequirements(ASCMRequirement requirement)
        {
            // Forces the lookup to load its data source so that setting EditValue to the logical
            // name can match a row.
            cbDeviceCondition.Properties.ForceInitialize();
            cbDeviceCondition.EditValue = requirement.RequirementDefinition.LogicalName;
            // Device requirements are always shown with the "Value" rule type.
            this.cbDeviceRuleType.Text = "Value";
            this.txtValue.Text = requirement.Value;
            this.cmbDeviceOperator.Text = requirement.OperatorDisplayText;

            switch (requirement.RequirementDefinition.LogicalName)
            {
                case LogicalName.ProcessorSpeed:

                    SetDeviceOperators(GetDeviceOperatorSetDefault());
                    break;
                case LogicalName.FreeDiskSpace:
                    SetDeviceOperators(GetDeviceOperatorSetDefault());
                    EnableFreeDiskSpaceControls();
                    // A drive stored as "X,Y" puts "X" in the logical drive combo and "Y" in the
                    // drive letter box; a drive without a comma goes into the combo whole.
                    if (requirement.Drive.Contains(","))
                    {
                        string[] drvLetter = requirement.Drive.Split(',');
                        if (drvLetter.Length != 0)
                        {
                            this.cbLogicalDrive.Text = drvLetter[0];
                            this.txtDriveLetter.Text = drvLetter[1];
                        }
                    }
                    else
                    {
                        this.cbLogicalDrive.Text = requirement.Drive;
                    }
                    break;
                case LogicalName.PhysicalMemory:
                case LogicalName.VirtualMemory:
                    SetDeviceOperators(GetDeviceOperatorSetDefault());
                    break;

                case LogicalName.OperatingSystem:

                    SetDeviceOperators(GetDeviceOperatorOneOfNoneOf());
                    break;

                case LogicalName.SiteCode:
                case LogicalName.ADSite:

                    {
                        SetDeviceOperators(GetDeviceOperatorOneOfNoneOf());
                        // Replaces the grid binding with rows parsed from the saved site list.
                        gcSiteCode.DataSource = GetSiteInfoRows(requirement.Value);
                    }
                    break;
                case LogicalName.DomainOU:
                    {
                        LoadOrganizationalUnitListView(requirement.Value);
                        EnableSiteControls();
                    }
                    break;
                case LogicalName.OperatingSystemLanguage:
                    // Only languages already present in lvOsLanguage are checked, so the list must
                    // have been filled by the parameterless overload first.
                    LoadOperatingSystemLanguages(requirement.Value);
                    EnableOsLanguageControls();
                    break;
                case LogicalName.OperatingSystem2:
                    {
                        SetDeviceOperators(GetDeviceOperatorSetAll());
                        var value = requirement.Operator;
                        // For OneOf and NoneOf, the comma list is shown one entry per line, so
                        // "A,B" becomes "A" and "B" on separate lines. txtValue is cleared because
                        // it was given the raw value earlier.
                        if (value == ASExpressionOperator.OneOf || value == ASExpressionOperator.NoneOf)
                        {
                            EnableTxtBoxValueMultiLine();
                            string[] selectedOS = requirement.Value.Split(',');
                            txtBoxValue.Text = String.Join(Environment.NewLine, selectedOS);
                            txtValue.Text = string.Empty;
                        }
                        else
                        {
                            txtValue.Visible = true;
                        }
                    }
                    break;
                case LogicalName.WmiQuery:
                    // WMI query requirements offer only one operator.
                    SetDeviceSingleOperator("Greater than or equal to");
                    break;
                case LogicalName.PrimaryUser:
                    cbOwnershipValue.Text = requirement.Value;
                    break;
                case LogicalName.MultiProcessor:
                case LogicalName.Cooling:
                    cbBoolean.Text = requirement.Value;
                    break;
            }
            // Between values are stored as "min,max"; "1000,2000" puts 1000 in txtValue and 2000
            // in txtMaxValue. The unit label is MHz for processor speed, MB for free disk space
            // and physical memory, and empty for everything else, including virtual memory.
            if (requirement.Operator == ASExpressionOperator.Between)
            {
                if (requirement.RequirementDefinition.LogicalName == LogicalName.ProcessorSpeed)
                    EnableMinMaxControls("MHz");
                else if (requirement.RequirementDefinition.LogicalName == LogicalName.FreeDiskSpace || requirement.RequirementDefinition.LogicalName == LogicalName.PhysicalMemory)
                    EnableMinMaxControls("MB");
                else
                    EnableMinMaxControls(string.Empty);

                string[] v = requirement.Value.Split(',');
                if (v.Length != 0)
                {
                    txtValue.Text = v[0];
                    txtMaxValue.Text = v[1];
                }
            }
        }

        /// <summary>
        /// Takes the operating systems stored under the given type key and keeps those in the iOS
        /// category whose logical name contains that type. The names are joined with commas, so
        /// entries "X1" and "X2" give "X1,X2".
        /// </summary>
        string LoadSelectedRequirements(string type)
        {
            var list = osList[type].Where(x => x.CategoryType == IOS && x.LogicalName.Contains(type)).Select(x => x.LogicalName);
            return (string.Join(",", list));
        }
        /// <summary>
        /// The value is a semicolon-separated OU list with an optional "(Include sub OU)" marker.
        /// For example, "A(Include sub OU);B" adds ("A", "True") and ("B", "False").
        /// </summary>
        void LoadOrganizationalUnitListView(string value)
        {
            foreach (var item in value.Split(';'))
            {
                string includeChild = item.Contains("(Include sub OU)").ToString();
                string domainOU = item.Replace("(Include sub OU)", string.Empty);
                lvOU.Items.Add(domainOU).SubItems.Add(includeChild);
            }
        }

        /// <summary>
        /// Setting types that have their own data panel go to LoadCustomRequirementData; MSI and
        /// any other type only need the operator and value, filled by LoadRequirementExpression.
        /// </summary>
        private void LoadCustomRequirement(ASCMRequirement requirement)
        {
            cbCustomCondition.EditValue = requirement.CustomRequirementTemplate.Name;
            switch (requirement.CustomRequirementTemplate.SettingType)
            {
                case SettingType.ADAttribute:
                case SettingType.File:
                case SettingType.Folder:
                case SettingType.IISMetabase:
                case SettingType.IISSite:
                case SettingType.RegistryKey:
                case SettingType.RegistryValue:
                case SettingType.SqlQuery:
                case SettingType.WebService:
                case SettingType.MSIPatch:
                    LoadCustomRequirementData(requirement);
                    break;
                case SettingType.MSI:
                default:
                    LoadRequirementExpression(requirement);
                    break;
            }

        }

        /// <summary>
        /// The boolean combo is set whatever the data type: index 0 when the value is "true" in any
        /// letter case, index 1 otherwise.
        /// </summary>
        private void LoadRequirementExpression(ASCMRequirement requirement)
        {
            crdc.cbCustomOperator.EditValue = requirement.Operator;
            crdc.tbCustomValue.Text = requirement.Value;
            crdc.cmbCustomBoolValue.SelectedIndex = requirement.Value.ToLower() == "true" ? 0 : 1;
        }

        /// <summary>
        /// Has three branches. A registry key with a Value rule restores the property and the
        /// permission group. Any other Value rule restores the property (for a file or folder) and
        /// then either the file attributes, the file permissions or the operator and value. Other
        /// rule types only restore the exists-on-client checkbox.
        /// </summary>
        private void LoadCustomRequirementData(ASCMRequirement requirement)
        {
            crdc.cbCustomRuleType.EditValue = requirement.RuleType;

            if (requirement.CustomRequirementTemplate.SettingType == SettingType.RegistryKey
                && requirement.RuleType == RuleType.Value)
            {
                crdc.cbCustomProperty.Properties.ForceInitialize();
                crdc.cbCustomProperty.EditValue = requirement.Property;
                // The control receives the requirement's own key group so that permission edits
                // apply to that group.
                registryControl.registryGroup = requirement.RegistryKeyGroup;

                // Each permission is reloaded from the store before the list is shown, so the list
                // reflects persisted values.
                ReloadRegistryPermissions(requirement.RegistryKeyGroup.RegistryPermissions);
                registryControl.UpdatePermissionList(requirement.RegistryKeyGroup.RegistryPermissions);

                if (requirement.RegistryKeyGroup.Exclusive)
                {
                    registryControl.rbExclusive.Checked = true;
                    registryControl.rbNonExclusive.Checked = false;
                }
                else
                {
                    registryControl.rbExclusive.Checked = false;
                    registryControl.rbNonExclusive.Checked = true;
                }
            }
            else if (requirement.RuleType == RuleType.Value)
            {
                // Only file and folder templates have a property combo to restore here.
                if (requirement.CustomRequirementTemplate.SettingType == SettingType.File ||
                    requirement.CustomRequirementTemplate.SettingType == SettingType.Folder)
                {
                    crdc.cbCustomProperty.Properties.ForceInitialize();
                    crdc.cbCustomProperty.EditValue = requirement.Property;
                }

                if (requirement.CustomRequirementTemplate.SettingType == SettingType.File
                    && requirement.Property == CustomRequirementProperty.FileAttributes)
                {
                    crdc.FileAttributesControl.LoadControl(requirement.FileAttributes);
                }
                else if (requirement.CustomRequirementTemplate.SettingType == SettingType.File
                    && requirement.Property == CustomRequirementProperty.FilePermissions)
                {
                    crdc.cbCustomProperty.Properties.ForceInitialize();
                    crdc.cbCustomProperty.EditValue = requirement.Property;
                    crdc.FilePermissionsControl.filePermissionGroup = requirement.FilePermissionGroup;
                    // The permission collection is reloaded before being handed to the permissions
                    // control.
                    requirement.FilePermissionGroup.FilePermissions.Reload();
                    crdc.FilePermissionsControl.UpdatePermissionList(requirement.FilePermissionGroup.FilePermissions);
                    if (requirement.FilePermissionGroup.Exclusive)
                    {
                        crdc.FilePermissionsControl.rbExclusive.Checked = true;
                        crdc.FilePermissionsControl.rbNonExclusive.Checked = false;
                    }
                    else
                    {
                        crdc.FilePermissionsControl.rbExclusive.Checked = false;
                        crdc.FilePermissionsControl.rbNonExclusive.Checked = true;
                    }
                }
                else
                {
                    crdc.cbCustomOperator.Properties.ForceInitialize();
                    crdc.cbCustomOperator.EditValue = requirement.Operator;

                    // Between values are stored as "min,max", so "10,20" fills the min box with 10
                    // and the max box with 20.
                    if (requirement.Operator == ASExpressionOperator.Between)
                    {
                        string[] minmax = requirement.Value.Split(',');
                        crdc.tbCustomValue.Text = minmax[0];
                        crdc.tbCustomMaxValue.Text = minmax[1];
                    }
                    else if (requirement.CustomRequirementTemplate.DataType != DataType.Bool)
                    {
                        crdc.tbCustomValue.Clear();
                        crdc.tbCustomValue.Refresh();
                        // Turns the stored comma list back into one entry per line, reversing the
                        // conversion in ProcessCustomRequirement; "a,b" shows as two lines.
                        crdc.tbCustomValue.Text = requirement.Value.Replace(",", Environment.NewLine);
                    }
                    else
                    {
                        crdc.cmbCustomBoolValue.Text = requirement.Value;
                        crdc.cmbCustomBoolValue.SelectedIndex = requirement.Value.ToLower() == "true" ? 0 : 1;
                    }
                }

            }
            else if (requirement.ExistOnClientDevice)
            {
                crdc.chkExistOnClientDrive.Checked = true;
            }
            else
            {
                crdc.chkExistOnClientDrive.Checked = false;
            }
        }

        /// <summary>
        /// Reloads every registry permission object in the collection in turn.
        /// </summary>
        private void ReloadRegistryPermissions(XPCollection<ASCMRegistryPermission> registryPermissions)
        {
            foreach (ASCMRegistryPermission item in registryPermissions)
            {
                item.Reload();
            }
        }

        /// <summary>
        /// Checks each language whose key appears in the comma-separated value; keys not found
        /// return -1 and are skipped. Any exception is logged rather than thrown.
        /// </summary>
        void LoadOperatingSystemLanguages(string values)
        {
            try
            {
                var languageList = values.Split(',');
                int index = -1;
                foreach (var language in languageList)
                {
                    index = lvOsLanguage.Items.IndexOfKey(language);
                    if (index != -1)
                        lvOsLanguage.Items[index].Checked = true;
                }
            }
            catch (Exception ex)
            {
                Logging.logger.Error(String.Format("Failed to load OperatingSystem Language {0}", ex.InnerException));
            }
        }

        /// <summary>
        /// Reuses Requirement when editing or creates one through the data layer, then copies the
        /// custom controls into it. The rule type comes from Enum.Parse on the combo text, which
        /// throws ArgumentException if the text names no RuleType member. Value rules take their
        /// operator from the selected row and build the value; Existential rules store the checkbox
        /// state. The deployment type and its package are attached when known, then the object is
        /// saved.
        /// </summary>
        private void ProcessCustomRequirement(ASCMCustomRequirementTemplateMetaData reqTemplateMetadata)
        {

            Requirement = Requirement ?? _cdl.CreateObject<ASCMRequirement>();
            Requirement.CustomRequirementTemplate = reqTemplateMetadata;
            Requirement.Category = "Custom";
            Requirement.RuleType = (RuleType)System.Enum.Parse(typeof(RuleType), crdc.cbCustomRuleType.Text);
            if (crdc.cbCustomRuleType.Text.Trim() == "Value")
            {
                if (reqTemplateMetadata.SettingType == SettingType.Folder)
                {
                    ASCMCustomRequirementPropertyDefinition prpType = (ASCMCustomRequirementPropertyDefinition)crdc.cbCustomProperty.GetSelectedDataRow();
                    Requirement.Property = prpType.FileProperty;
                }
                ASCMExpressionOperatorDefinition expOp = (ASCMExpressionOperatorDefinition)crdc.cbCustomOperator.GetSelectedDataRow();
                Requirement.Operator = expOp.ASExpressionOperator;

                // Date values go through GetFormattedDateString, which is given the operator and
                // both the min and max text.
                if (reqTemplateMetadata.DataType == DataType.DateTime)
                {
                    Requirement.Value = GetFormattedDateString(Requirement.Operator, crdc.tbCustomValue.Text, crdc.tbCustomMaxValue.Text);
                }
                else if (Requirement.Operator == ASExpressionOperator.Between)
                {
                    // Between is stored as "min,max", the format the load methods split on.
                    Requirement.Value = string.Format("{0},{1}", crdc.tbCustomValue.Text, crdc.tbCustomMaxValue.Text);
                }
                else
                {
                    Requirement.Value = crdc.tbCustomValue.Text;
                    // Trimming first keeps a trailing newline from turning into a trailing comma,
                    // so "a\r\nb\r\n" becomes "a,b".
                    Requirement.Value = Requirement.Value.Trim().Replace(Environment.NewLine, ",");
                }
            }
            else if (crdc.cbCustomRuleType.Text.Trim() == "Existential")
            {
                Requirement.ExistOnClientDevice = crdc.chkExistOnClientDrive.Checked;
                // Existential rules carry no operator; the value records "True" or "False" from
                // the checkbox.
                Requirement.Operator = ASExpressionOperator.NA;
                Requirement.Value = crdc.chkExistOnClientDrive.Checked.ToString();
            }
            // Without a deployment type, the requirement's deployment type and package links are
            // left as they were.
            if (deploymentType != null)
            {
                Requirement.DeploymentType = deploymentType;
                Requirement.Package = deploymentType.Package;
            }
            // Persists the requirement through its XPO session.
            Requirement.Save();
        }

        #endregion
    }
}
