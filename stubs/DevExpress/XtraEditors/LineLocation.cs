// Stands in for DevExpress: DevExpress.XtraEditors.LineLocation enum.
namespace DevExpress.XtraEditors
{
    public enum LineLocation
    {
        Default,
        Top,
        Center,
        Bottom,
        Left,
        Right
    }
}
