/*
 * Edits the name of an assembly requirement template. Load copies Name into txtName, validation
 * requires 1 to 255 characters and shows a message box otherwise, and Fill writes the text back.
 */
using System.Windows.Forms;
using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    public partial class AssemblyRequirementControl : XtraUserControl
    {
        public AssemblyRequirementControl()
        {
            InitializeComponent();
        }

        public bool ValidateAssemblyRequirement()
        {
            // The upper bound is exclusive, so a 255-character name passes and a 256-character
            // name fails.
            if (!string.IsNullOrEmpty(txtName.Text) && txtName.Text.Length > 0 && txtName.Text.Length < 256)
            {
                return true;
            }

            XtraMessageBox.Show("Specify a valid assembly name.", "Assembly Name", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
        }

        public void Fill(ASCMAssemblyRequirementTemplate template)
        {
            // Unlike Load, which clears the box on a null template, this method needs a non-null
            // template.
            template.Name = txtName.Text;
        }

        public void LoadAssemblyRequirementTemplateControl(ASCMAssemblyRequirementTemplate template)
        {
            txtName.Text = template?.Name;
        }
    }
}
