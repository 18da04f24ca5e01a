// Stands in for DevExpress: DevExpress.XtraLayout.BaseLayoutItem (an item of a LayoutControl, with a caption).
using System.ComponentModel;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component
    {
        public string Text { get; set; }
    }
}
