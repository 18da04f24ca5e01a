// Stands in for DevExpress: DevExpress.XtraEditors.ImageLocation enum.
namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        Default,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
