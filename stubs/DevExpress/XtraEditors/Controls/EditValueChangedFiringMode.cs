// Stands in for DevExpress: DevExpress.XtraEditors.Controls.EditValueChangedFiringMode enum.
namespace DevExpress.XtraEditors.Controls
{
    public enum EditValueChangedFiringMode
    {
        Default,
        Buffered
    }
}
