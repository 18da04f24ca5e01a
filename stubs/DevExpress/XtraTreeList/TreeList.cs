// Stands in for DevExpress: DevExpress.XtraTreeList.TreeList (a TreeView showing one node a data source item).
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : TreeView, ISupportInitialize
    {
        private object _dataSource;

        public TreeList()
        {
            Columns = new TreeListColumnCollection();
            Appearance = new TreeListAppearanceCollection();
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsLayout = new TreeListOptionsLayout();
            LookAndFeel = new UserLookAndFeel();
            HideSelection = false;
        }

        public TreeListColumnCollection Columns { get; private set; }

        public TreeListAppearanceCollection Appearance { get; private set; }

        public TreeListOptionsView OptionsView { get; private set; }

        public TreeListOptionsBehavior OptionsBehavior { get; private set; }

        public TreeListOptionsLayout OptionsLayout { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public ShowButtonModeEnum ShowButtonMode { get; set; }

        /// <summary>The items to show: one node an item, its text the first shown column's field.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                CheckBoxes = OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check;
                TreeListColumn column = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
                BeginUpdate();
                Nodes.Clear();
                // Each item becomes a top-level node, built once when the value is set, whereas
                // DevExpress nests nodes and follows later changes to the list.
                foreach (object item in (value as IEnumerable ?? new object[0]))
                {
                    // Only this column's value shows, whereas DevExpress shows a cell for each
                    // visible column.
                    object text = column == null ? item : GridView.GetFieldValue(item, column.FieldName);
                    Nodes.Add(new TreeListNode(text?.ToString() ?? string.Empty, item));
                }
                EndUpdate();
            }
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node.Record;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
