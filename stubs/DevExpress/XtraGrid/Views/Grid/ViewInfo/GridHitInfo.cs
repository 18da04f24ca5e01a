// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo (what lies under a point of a grid view).
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }

        public GridColumn Column { get; private set; }

        public bool InRow
        {
            get { return RowHandle >= 0; }
        }

        public bool InRowCell
        {
            get { return InRow && Column != null; }
        }

        public GridHitTest HitTest
        {
            // Only RowCell or None here, whereas DevExpress also reports headers, indicators and
            // other areas.
            get { return InRowCell ? GridHitTest.RowCell : GridHitTest.None; }
        }
    }
}
