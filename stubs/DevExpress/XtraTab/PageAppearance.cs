// Stands in for DevExpress: DevExpress.XtraTab.PageAppearance (appearances of a tab page's header and client area).
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public PageAppearance()
        {
            Header = new AppearanceObject();
            HeaderActive = new AppearanceObject();
            PageClient = new AppearanceObject();
        }

        public AppearanceObject Header { get; private set; }

        public AppearanceObject HeaderActive { get; private set; }

        public AppearanceObject PageClient { get; private set; }
    }
}
