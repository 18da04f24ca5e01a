// Stands in for DevExpress: DevExpress.XtraEditors.ContextImageOptions (an image shown inside a text editor).
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class ContextImageOptions
    {
        public Image Image { get; set; }

        public ContextImageAlignment Alignment { get; set; }
    }
}
