using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Editor of an IIS metabase setting of a global condition: metabase path and property id.
    /// </summary>
    public partial class IISRequirementControl : XtraUserControl
    {
        public IISRequirementControl()
        {
            InitializeComponent();
        }

        public void LoadIISRequirementTemplate(ASCMIISRequirementTemplate template)
        {
            tbMetabasePath.Text = template.MetabasePath;
            tbPropertyId.Text = template.PropertyID;
        }
    }
}
