// Stands in for DevExpress: DevExpress.XtraEditors.Controls.ProgressViewStyle enum.
namespace DevExpress.XtraEditors.Controls
{
    public enum ProgressViewStyle
    {
        Broken,
        Solid
    }
}
