// Stands in for DevExpress: DevExpress.XtraEditors.SimpleButton (a push button; derives from Button).
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            AppearanceHelper.Bind(Appearance, () => this);
            LookAndFeel = new LookAndFeel.UserLookAndFeel();
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; private set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        public SimpleButtonImageOptions ImageOptions { get; private set; }
    }
}
