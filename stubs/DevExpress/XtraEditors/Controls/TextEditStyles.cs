// Stands in for DevExpress: DevExpress.XtraEditors.Controls.TextEditStyles enum.
namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }
}
