// Stands in for DevExpress: DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs and its handler.
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, GridCellInfo cell)
            : base(graphics, cell.Bounds)
        {
            Cell = cell;
        }

        /// <summary>
        /// Unlike DevExpress's arguments, there is no CellValue or DisplayText here.
        /// </summary>
        public object Cell { get; private set; }

        public int RowHandle
        {
            get { return ((GridCellInfo)Cell).RowHandle; }
        }

        public GridColumn Column
        {
            get { return ((GridCellInfo)Cell).Column; }
        }
    }
}
