// Stands in for DevExpress: DevExpress.Utils.Menu.DXSubMenuItem (a menu item holding items).
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem(string caption)
            : base(caption)
        {
        }

        /// <summary>
        /// WinForms drop-down items here; DevExpress gives a DXMenuItemCollection.
        /// </summary>
        public ToolStripItemCollection Items
        {
            get { return DropDownItems; }
        }
    }
}
