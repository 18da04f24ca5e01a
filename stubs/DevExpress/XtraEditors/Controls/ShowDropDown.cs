// Stands in for DevExpress: DevExpress.XtraEditors.Controls.ShowDropDown enum.
namespace DevExpress.XtraEditors.Controls
{
    public enum ShowDropDown
    {
        SingleClick,
        DoubleClick,
        Never
    }
}
