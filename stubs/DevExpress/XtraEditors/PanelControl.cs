// Stands in for DevExpress: DevExpress.XtraEditors.PanelControl (a bordered panel; derives from Panel).
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Any BorderStyles value but NoBorder gives a single WinForms border line, so the DevExpress
    /// border kinds look alike. BeginInit and EndInit do nothing.
    /// </summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            AppearanceHelper.Bind(Appearance, () => this);
            LookAndFeel = new LookAndFeel.UserLookAndFeel();
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; private set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder
                    ? System.Windows.Forms.BorderStyle.None
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
