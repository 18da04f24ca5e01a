using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Editor of a script setting of a global condition: script language, script text and how it runs.
    /// </summary>
    public partial class ScripControl : XtraUserControl
    {
        public ScripControl()
        {
            InitializeComponent();
        }

        public void LoadScriptRequirementTemplateControl(ASCMScriptRequirementTemplate template)
        {
            cbScriptType.Text = template.ScriptType.ToString();
            tbScriptContents.Text = template.ScriptContent;
            chkUse32Bitfor64Bit.Checked = template.Use32BitScripringOn64BitDevice;
            chkUseLoggedOnCredentials.Checked = template.RunScriptUsingLoggedOnUserCredentials;
        }
    }
}
