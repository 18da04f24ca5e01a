// Stands in for DevExpress: DevExpress.XtraTab.XtraTabPageImageOptions (image settings of a tab page header).
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPageImageOptions
    {
        public Padding Padding { get; set; }
    }
}
