// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs and its handler.
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(Graphics graphics, Rectangle bounds, GridColumn column)
            : base(graphics, bounds)
        {
            Column = column;
        }

        /// <summary>
        /// Unlike DevExpress's arguments, there is no Info or Painter here.
        /// </summary>
        public GridColumn Column { get; private set; }
    }
}
