// Stands in for DevExpress: DevExpress.Utils.Menu.DXMenuItem (a context menu item; derives from ToolStripMenuItem).
using System;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem : ToolStripMenuItem
    {
        public DXMenuItem(string caption)
            : base(caption)
        {
        }

        public DXMenuItem(string caption, EventHandler click)
            : base(caption, null, click)
        {
        }

        /// <summary>True puts a separator before the item.</summary>
        public bool BeginGroup { get; set; }
    }
}
