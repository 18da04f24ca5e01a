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
    }
}
