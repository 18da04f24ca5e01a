// Stands in for DevExpress: DevExpress.XtraEditors.SimpleButtonImageOptions (the image of a SimpleButton).
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions
    {
        private readonly Button _button;

        internal SimpleButtonImageOptions(Button button)
        {
            _button = button;
        }

        public Image Image
        {
            get { return _button.Image; }
            set { _button.Image = value; }
        }
    }
}
