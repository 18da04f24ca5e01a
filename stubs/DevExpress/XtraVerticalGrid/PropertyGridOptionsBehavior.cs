// Stands in for DevExpress: DevExpress.XtraVerticalGrid.PropertyGridOptionsBehavior (how a property grid orders its rows).
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridOptionsBehavior
    {
        private readonly PropertyGrid _grid;

        internal PropertyGridOptionsBehavior(PropertyGrid grid)
        {
            _grid = grid;
        }

        public PropertySort PropertySort
        {
            get { return _grid.PropertySort == System.Windows.Forms.PropertySort.NoSort ? PropertySort.NoSort : PropertySort.Categorized; }
            set { _grid.PropertySort = value == PropertySort.NoSort ? System.Windows.Forms.PropertySort.NoSort : System.Windows.Forms.PropertySort.Categorized; }
        }
    }
}
