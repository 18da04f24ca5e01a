// Stands in for DevExpress: DevExpress.XtraTab.XtraTabPage (a page of an XtraTabControl; derives from TabPage).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;
        private Image _image;

        public XtraTabPage()
        {
            Appearance = new PageAppearance();
            AppearanceHelper.Bind(Appearance.PageClient, () => this);
            LookAndFeel = new LookAndFeel.UserLookAndFeel();
            ImageOptions = new XtraTabPageImageOptions();
        }

        public PageAppearance Appearance { get; private set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        public XtraTabPageImageOptions ImageOptions { get; private set; }

        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                Owner?.FitHeaders();
            }
        }

        /// <summary>The tab control that holds the page (also while the page is hidden).</summary>
        internal XtraTabControl Owner { get; set; }

        /// <summary>False hides the page's tab; the page stays in its control's TabPages.</summary>
        public bool PageVisible
        {
            get { return _pageVisible; }
            set
            {
                _pageVisible = value;
                Owner?.ShowPages();
            }
        }

        public bool PageEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }
    }
}
