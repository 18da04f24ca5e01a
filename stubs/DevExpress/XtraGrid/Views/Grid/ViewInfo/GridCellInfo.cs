// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo (where a cell of a grid view is shown).
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridCellInfo
    {
        public GridCellInfo(int rowHandle, GridColumn column, Rectangle bounds)
        {
            RowHandle = rowHandle;
            Column = column;
            Bounds = bounds;
        }

        public int RowHandle { get; private set; }

        public GridColumn Column { get; private set; }

        public Rectangle Bounds { get; private set; }

        /// <summary>Area of the cell's editor button; the stand-in's cells draw none.</summary>
        public Rectangle CellButtonRect { get; set; }

        /// <summary>Painting details of the cell's editor; the stand-in's cells are painted by the DataGridView (null).</summary>
        public object ViewInfo { get; private set; }
    }
}
