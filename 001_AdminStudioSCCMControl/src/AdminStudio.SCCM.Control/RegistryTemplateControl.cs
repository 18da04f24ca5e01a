using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Editor of a registry key or registry value setting of a global condition: hive, key, value name
    /// (values only) and whether the key belongs to a 64-bit application.
    /// </summary>
    public partial class RegistryTemplateControl : XtraUserControl
    {
        public RegistryTemplateControl()
        {
            InitializeComponent();
        }

        public void LoadRegistryRequirementTemplateControl(ASCMRegistryRequirementTemplate template, SettingType settingType)
        {
            cbHives.Text = template.Hive;
            tbRegistryContents.Text = template.Key;
            chkIsAssociatedWith64BitApplication.Checked = template.AssociatedWith64BitApplication;
            tbValue.Visible = lblValue.Visible = settingType == SettingType.RegistryValue;
            tbValue.Text = settingType == SettingType.RegistryValue ? template.Value : string.Empty;
        }
    }
}
