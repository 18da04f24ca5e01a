// Stands in for DevExpress: DevExpress.XtraEditors.XtraForm (a skinned form; derives from Form).
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            AppearanceHelper.Bind(Appearance, () => this);
            LookAndFeel = new LookAndFeel.UserLookAndFeel();
            IconOptions = new FormIconOptions(this);
        }

        public AppearanceObject Appearance { get; private set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        public FormIconOptions IconOptions { get; private set; }

        /// <summary>Validates every child the constraints select, as .NET does (Mono stops at the first that fails).</summary>
        public override bool ValidateChildren(ValidationConstraints validationConstraints)
        {
            return ChildValidation.ValidateAll(this, validationConstraints);
        }

        // As .NET does, a modal form that closes (Close(), close box) with no DialogResult has Cancel before its closing
        // events; Mono leaves None, and setting it raises those events and ends the modal loop.
        protected override void WndProc(ref Message m)
        {
            const int WM_CLOSE = 0x0010;
            if (m.Msg == WM_CLOSE && Modal && DialogResult == DialogResult.None)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            base.WndProc(ref m);
        }
    }
}
