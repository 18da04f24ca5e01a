// Stands in for DevExpress: DevExpress.XtraGrid.GridControlNavigator (the grid's record navigator; the stand-in shows none).
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }
}
