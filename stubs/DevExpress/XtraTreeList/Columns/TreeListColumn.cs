// Stands in for DevExpress: DevExpress.XtraTreeList.Columns.TreeListColumn (a column of a tree list; the first shown one gives the node text).
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public TreeListColumn()
        {
            VisibleIndex = -1;
            OptionsColumn = new TreeListOptionsColumn();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
        }

        public string Name { get; set; }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        /// <summary>
        /// Visible and VisibleIndex are independent here, whereas in DevExpress setting either one
        /// updates the other.
        /// </summary>
        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }

        public int Width { get; set; }

        public int MinWidth { get; set; }

        public TreeListOptionsColumn OptionsColumn { get; private set; }

        public AppearanceObject AppearanceCell { get; private set; }

        public AppearanceObject AppearanceHeader { get; private set; }
    }
}
