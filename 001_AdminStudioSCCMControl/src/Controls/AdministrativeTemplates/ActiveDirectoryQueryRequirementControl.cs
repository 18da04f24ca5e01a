/*
 * Edits an Active Directory query requirement template. LoadActiveDirectoryTemplateControl copies
 * a template into the editors, ValidateActiveDirectoryQuery checks them, and Fill writes them
 * back. The search-scope combo lists AdSearchScopeType descriptions, and the scope is converted
 * through those description strings in both directions. The edit handler rebuilds the combined
 * query preview in txtQuery from the other fields.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities.Provider;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    public partial class ActiveDirectoryQueryRequirementControl : XtraUserControl
    {
        readonly Regex _ldapPrefixRegex = new Regex("^[A-Za-z0-9]{1,247}:[\\/]{2}$", RegexOptions.Compiled);

        public ActiveDirectoryQueryRequirementControl()
        {
            InitializeComponent();
            cmbSearchScope.SetDataSource(GeneralUtilities.GetEnumDescriptionValues(typeof(AdSearchScopeType)));
        }

        public bool ValidateActiveDirectoryQuery()
        {
            // Each field must be non-empty and at most 250 characters, and the combo's text is
            // checked the same way. The first failing field stops the checks and shows a single
            // generic message.
            if (!IsControlValid(txtLdapPrefix) || 
                !IsControlValid(txtDn) ||
                !IsControlValid(txtSearchFilter) ||
                !IsControlValid(cmbSearchScope) ||
                !IsControlValid(txtProperty))
            {
                ShowError("Specify all the active directory query details.");
                return false;
            }

            // The prefix format is checked only after every field has passed the presence and
            // length checks.
            if (!_ldapPrefixRegex.IsMatch(txtLdapPrefix.Text))
            {
                ShowError("Enter a valid LDAP prefix.");
                return false;
            }

            return true;
        }

        public void Fill(ASCMActiveDirectoryQueryRequirementTemplate template)
        {
            if (template == null)
                return;

            template.LdapPrefix = txtLdapPrefix.Text;
            template.DistinguishedName = txtDn.Text;
            template.SearchFilter = txtSearchFilter.Text;
            // If the combo text matches no description, the scope is stored as Base.
            template.SearchScope = (int)GeneralUtilities.GetEnumFromDescription<AdSearchScopeType>(cmbSearchScope.Text, AdSearchScopeType.Base);
            template.Property = txtProperty.Text;
        }

        /// <summary>
        /// Unlike Fill, this method has no null guard, so template must not be null. Query is
        /// loaded here, but Fill never writes it back.
        /// </summary>
        public void LoadActiveDirectoryTemplateControl(ASCMActiveDirectoryQueryRequirementTemplate template)
        {
            txtLdapPrefix.Text = template.LdapPrefix;
            txtDn.Text = template.DistinguishedName;
            txtSearchFilter.Text = template.SearchFilter;
            cmbSearchScope.SelectedItem = GeneralUtilities.GetEnumDescription((AdSearchScopeType)template.SearchScope);
            txtProperty.Text = template.Property;
            txtQuery.Text = template.Query;
        }

        static bool IsControlValid(TextEdit control)
        {
            if (string.IsNullOrEmpty(control.Text))
                return false;

            if (control.Text.Length > 250)
                return false;

            return true;
        }

        void control_EditValueChanged(object sender, EventArgs e)
        {
            txtQuery.Text = $"{txtLdapPrefix.Text}{txtDn.Text};{txtSearchFilter.Text};{txtProperty.Text}";
        }

        static void ShowError(string message)
        {
            XtraMessageBox.Show(message, "Active Directory Query", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
