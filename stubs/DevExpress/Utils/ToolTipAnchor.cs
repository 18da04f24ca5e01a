// Stands in for DevExpress: DevExpress.Utils.ToolTipAnchor enum.
namespace DevExpress.Utils
{
    public enum ToolTipAnchor
    {
        Default,
        Cursor,
        Object
    }
}
