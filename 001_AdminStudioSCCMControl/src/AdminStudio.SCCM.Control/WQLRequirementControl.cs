using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Editor of a WQL query setting of a global condition: namespace, class, property and WHERE clause.
    /// </summary>
    public partial class WQLRequirementControl : XtraUserControl
    {
        public WQLRequirementControl()
        {
            InitializeComponent();
        }

        public void LoadWQLRequirementTemplateControl(ASCMWQLRequirementTemplate template)
        {
            tbNamespace.Text = template.NameSpace;
            tbClass.Text = template.Class_;
            tbProperty.Text = template.Property_;
            tbWhereClause.Text = template.WhereClause;
        }
    }
}
