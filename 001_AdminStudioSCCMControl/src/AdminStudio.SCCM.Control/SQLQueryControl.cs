using System;
using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Editor of a SQL query setting of a global condition: the instance (default, all or a named one),
    /// database, column and the query.
    /// </summary>
    public partial class SQLQueryControl : XtraUserControl
    {
        public SQLQueryControl()
        {
            InitializeComponent();
            rgInstanceSelection.SelectedIndex = 0;
        }

        public void LoadSQLQueryRequirementControl(ASCMSqlRequirementTemplate template)
        {
            rgInstanceSelection.SelectedIndex = template.DefaultInstance ? 0 : template.AllInstances ? 1 : 2;
            txtInstanceName.Text = template.InstanceName;
            txtDB.Text = template.Database_;
            txtColumn.Text = template.Column_;
            memoEditSQLscript.Text = template.SqlStatement;
        }

        // Only a specific instance has a name.
        private void rgInstanceSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtInstanceName.Enabled = rgInstanceSelection.SelectedIndex == 2;
            if (!txtInstanceName.Enabled)
            {
                txtInstanceName.Text = string.Empty;
            }
        }
    }
}
