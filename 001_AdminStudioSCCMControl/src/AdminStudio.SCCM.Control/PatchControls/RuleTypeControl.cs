using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control.PatchControls
{
    /// <summary>
    /// Dialog that holds one patch rule editor; the editor enables OK while its values are valid,
    /// and OK saves the rule.
    /// </summary>
    public partial class RuleTypeControl : XtraForm
    {
        private readonly System.Windows.Forms.Control _ruleControl;

        public RuleTypeControl(System.Windows.Forms.Control ruleControl, string title)
        {
            InitializeComponent();
            _ruleControl = ruleControl;
            Text = title;
            // the dialog takes the editor's size, with the buttons below it
            ClientSize = new System.Drawing.Size(ruleControl.Width + panelRule.Width - panelRule.ClientSize.Width,
                ruleControl.Height + ClientSize.Height - panelRule.ClientSize.Height);
            ruleControl.Dock = DockStyle.Fill;
            panelRule.Controls.Add(ruleControl);
        }

        public bool EnableOkButton
        {
            get { return btnOk.Enabled; }
            set { btnOk.Enabled = value; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            IPatchControl patchControl = _ruleControl as IPatchControl;
            if (patchControl != null && !patchControl.Save())
            {
                return;
            }
            DialogResult = DialogResult.OK;
        }

        // The editor stays with the rule list for a later edit.
        private void RuleTypeControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            panelRule.Controls.Remove(_ruleControl);
        }
    }
}
