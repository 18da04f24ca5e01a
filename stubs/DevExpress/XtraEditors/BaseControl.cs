// Stands in for DevExpress: DevExpress.XtraEditors.BaseControl (base of the editor controls).
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control
    {
    }
}
