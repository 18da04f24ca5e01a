using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Asks for the name of a new group (folder) for the import and distribution wizards' group trees.
    /// </summary>
    public partial class NewGroupDialog : XtraForm
    {
        public NewGroupDialog()
        {
            InitializeComponent();
        }

        /// <summary>The name entered.</summary>
        public string name
        {
            get { return teName.Text.Trim(); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (name.Length == 0)
            {
                XtraMessageBox.Show("Please enter a group name", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
