// Stands in for DevExpress: DevExpress.XtraEditors.Controls.EditorButtonImageOptions.
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }
}
