// Stands in for DevExpress: DevExpress.XtraGrid.Menu.GridViewMenu (a grid view's context menu, shown as a ContextMenuStrip).
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXSubMenuItem
    {
        public GridViewMenu(GridView view)
            : base(string.Empty)
        {
        }

        /// <summary>Shows the items at the point of the control, with a separator before each item that begins a group.</summary>
        internal void Show(Control control, Point point)
        {
            var strip = new ContextMenuStrip();
            foreach (ToolStripItem item in Items.Cast<ToolStripItem>().ToList())
            {
                if (item is DXMenuItem menuItem && menuItem.BeginGroup && strip.Items.Count > 0)
                {
                    strip.Items.Add(new ToolStripSeparator());
                }
                strip.Items.Add(item);
            }
            if (strip.Items.Count > 0)
            {
                strip.Show(control, point);
            }
        }
    }
}
