// Stands in for DevExpress: DevExpress.XtraRichEdit.RichEditAppearance.
using DevExpress.Utils;

namespace DevExpress.XtraRichEdit
{
    public class RichEditAppearance
    {
        public RichEditAppearance()
        {
            Text = new AppearanceObject();
        }

        public AppearanceObject Text { get; private set; }
    }
}
