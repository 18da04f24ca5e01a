// Stands in for DevExpress: DevExpress.XtraGrid.Dragging.PositionInfo (where a dragged object would drop).
namespace DevExpress.XtraGrid.Dragging
{
    public class PositionInfo
    {
        public bool Valid { get; set; }
    }
}
