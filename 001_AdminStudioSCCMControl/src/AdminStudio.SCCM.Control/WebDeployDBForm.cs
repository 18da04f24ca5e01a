/*
 * Lets the user edit a SQL Server connection string through server, database and login fields. The
 * constructor parses the given string, fills the fields and keeps the parsed form. btnOK_Click
 * validates the fields, rebuilds the string from that kept form and sets ConnectionString and
 * DialogResult.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Edits the SQL Server connection string of a Web Deploy package's database parameter: server, database and
    /// either Windows authentication or a SQL Server login.
    /// </summary>
    public partial class WebDeployDBForm : XtraForm
    {
        private readonly string originalConnectionString;

        public WebDeployDBForm(string connectionString)
        {
            InitializeComponent();

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            try
            {
                builder.ConnectionString = connectionString ?? string.Empty;
            }
            catch (ArgumentException)
            {
                // not a connection string yet: start from an empty one
            }
            // Kept so OK starts from the original keywords, and settings with no field here, such
            // as a timeout, are carried over unchanged.
            originalConnectionString = builder.ConnectionString;

            teServer.Text = builder.DataSource;
            teDatabase.Text = builder.InitialCatalog;
            // With no user ID, Windows authentication is checked even without an Integrated
            // Security keyword, e.g. "Server=s;Database=d".
            ceWindowsAuthentication.Checked = builder.IntegratedSecurity || string.IsNullOrEmpty(builder.UserID);
            teUserName.Text = builder.UserID;
            tePassword.Text = builder.Password;
            UpdateLoginFields();
        }

        /// <summary>The connection string built from the dialog's fields (after OK).</summary>
        public string ConnectionString { get; private set; }

        private void UpdateLoginFields()
        {
            teUserName.Enabled = tePassword.Enabled = !ceWindowsAuthentication.Checked;
        }

        private void ceWindowsAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLoginFields();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (teServer.Text.Trim().Length == 0 || teDatabase.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Please enter the database server and the database name", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning before DialogResult is set keeps the dialog open so the user can
                // correct the fields.
                return;
            }
            if (!ceWindowsAuthentication.Checked && teUserName.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Please enter the login name", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(originalConnectionString);
            builder.DataSource = teServer.Text.Trim();
            builder.InitialCatalog = teDatabase.Text.Trim();
            if (ceWindowsAuthentication.Checked)
            {
                builder.IntegratedSecurity = true;
                // Removing the login keywords keeps the original string's credentials from being
                // carried into a Windows-authenticated result.
                builder.Remove("User ID");
                builder.Remove("Password");
            }
            else
            {
                // Removing the keyword, rather than setting it to false, leaves it out of the
                // resulting string.
                builder.Remove("Integrated Security");
                builder.UserID = teUserName.Text.Trim();
                // The password is not trimmed, so leading or trailing spaces are kept.
                builder.Password = tePassword.Text;
            }
            ConnectionString = builder.ConnectionString;
            DialogResult = DialogResult.OK;
        }
    }
}
