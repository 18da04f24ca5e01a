// Stands in for DevExpress: DevExpress.XtraTreeList.TreeListOptionsBehavior (editing settings of a tree list).
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool AllowRecursiveNodeChecking { get; set; }

        public bool Editable { get; set; }

        public TreeListEditorShowMode EditorShowMode { get; set; }

        public bool ResizeNodes { get; set; }
    }
}
