// Stands in for DevExpress: DevExpress.XtraLayout.LayoutControlItem (a captioned control of a LayoutControl).
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }
}
