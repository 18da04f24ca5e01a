// Stands in for DevExpress: DevExpress.XtraGrid.Columns.GridColumn (a column of a grid view, shown as a DataGridView column).
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string _caption = string.Empty;
        private int _visibleIndex = -1;
        private int _width = 75;
        private ColumnSortOrder _sortOrder;
        private RepositoryItem _columnEdit;

        public GridColumn()
        {
            FieldName = string.Empty;
            Name = string.Empty;
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            MinWidth = 20;
        }

        /// <summary>The view that holds the column.</summary>
        internal ColumnView View { get; set; }

        public string Name { get; set; }

        public string FieldName { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; Changed(); }
        }

        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                {
                    VisibleIndex = value ? int.MaxValue : -1;
                }
            }
        }

        /// <summary>Position among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set { _visibleIndex = value; Changed(); }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed(); }
        }

        public int MinWidth { get; set; }

        public int MaxWidth { get; set; }

        public OptionsColumn OptionsColumn { get; private set; }

        public OptionsColumnFilter OptionsFilter { get; private set; }

        public AppearanceObject AppearanceCell { get; private set; }

        public AppearanceObject AppearanceHeader { get; private set; }

        public FormatInfo DisplayFormat { get; private set; }

        /// <summary>The editor of the column's cells (check box and combo box items give matching cells).</summary>
        public RepositoryItem ColumnEdit
        {
            get { return _columnEdit; }
            set { _columnEdit = value; Changed(); }
        }

        /// <summary>Bound (the default) reads FieldName from the row; other values ask the view's CustomUnboundColumnData.</summary>
        public UnboundColumnType UnboundType { get; set; }

        public ColumnSortMode SortMode { get; set; }

        public ColumnSortOrder SortOrder
        {
            get { return _sortOrder; }
            set
            {
                _sortOrder = value;
                View?.RefreshData();
            }
        }

        internal int SortIndex { get; set; }

        private void Changed()
        {
            View?.OnColumnsChanged();
        }
    }
}
