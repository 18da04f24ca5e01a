// Stands in for DevExpress: DevExpress.XtraTreeList.TreeListEditorShowMode.
namespace DevExpress.XtraTreeList
{
    public enum TreeListEditorShowMode
    {
        Default,
        MouseDownFocused
    }
}
