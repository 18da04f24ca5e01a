// Stands in for DevExpress: DevExpress.XtraEditors.Controls.CheckStyles enum.
namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles
    {
        Standard,
        Radio
    }
}
