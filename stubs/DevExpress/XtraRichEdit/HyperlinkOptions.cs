// Stands in for DevExpress: DevExpress.XtraRichEdit.HyperlinkOptions.
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class HyperlinkOptions
    {
        public Keys ModifierKeys { get; set; }

        public bool ShowToolTip { get; set; }
    }
}
