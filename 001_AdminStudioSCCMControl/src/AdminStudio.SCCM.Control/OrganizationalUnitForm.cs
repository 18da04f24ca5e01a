using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Asks for one organizational unit of an Active Directory requirement and whether its sub-units count too.
    /// </summary>
    public partial class OrganizationalUnitForm : XtraForm
    {
        public OrganizationalUnitForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtOUName.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Specify an organizational unit.", "Organizational Unit", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            txtOUName.Text = txtOUName.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
