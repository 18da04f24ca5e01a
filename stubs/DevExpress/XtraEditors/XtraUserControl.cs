// Stands in for DevExpress: DevExpress.XtraEditors.XtraUserControl (a skinned user control; derives from UserControl).
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject();
            AppearanceHelper.Bind(Appearance, () => this);
            LookAndFeel = new LookAndFeel.UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        /// <summary>Validates every child the constraints select, as .NET does (Mono stops at the first that fails).</summary>
        public override bool ValidateChildren(ValidationConstraints validationConstraints)
        {
            return ChildValidation.ValidateAll(this, validationConstraints);
        }
    }
}
