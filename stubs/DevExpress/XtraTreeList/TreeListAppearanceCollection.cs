// Stands in for DevExpress: DevExpress.XtraTreeList.TreeListAppearanceCollection (appearance settings of a tree list).
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListAppearanceCollection
    {
        public TreeListAppearanceCollection()
        {
            FocusedCell = new AppearanceObject();
        }

        public AppearanceObject FocusedCell { get; private set; }
    }
}
