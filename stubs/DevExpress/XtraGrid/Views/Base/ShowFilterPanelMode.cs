// Stands in for DevExpress: DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Default,
        Never
    }
}
