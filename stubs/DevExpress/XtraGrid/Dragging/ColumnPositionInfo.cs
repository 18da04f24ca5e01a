// Stands in for DevExpress: DevExpress.XtraGrid.Dragging.ColumnPositionInfo (drop place of a dragged column).
namespace DevExpress.XtraGrid.Dragging
{
    public class ColumnPositionInfo : PositionInfo
    {
        public bool InGroupPanel { get; set; }
    }
}
