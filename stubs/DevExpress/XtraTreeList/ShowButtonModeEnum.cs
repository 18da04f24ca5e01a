// Stands in for DevExpress: DevExpress.XtraTreeList.ShowButtonModeEnum.
namespace DevExpress.XtraTreeList
{
    public enum ShowButtonModeEnum
    {
        Default,
        ShowForFocusedRow
    }
}
