// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.GridView (rows of a data source shown in a DataGridView).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        private readonly List<int> _rows = new List<int>();
        private readonly List<GridView> _details = new List<GridView>();
        private object _dataSource;
        private IList _list;
        private string _activeFilterString;
        private int _focused = GridControl.InvalidRowHandle;
        private int _expandedRow = GridControl.InvalidRowHandle;
        private int _initCount;
        private bool _filling;
        private bool _rowModified;
        private bool _shown;
        private readonly TextBox _findBox = new TextBox { Location = new Point(10, 10), Width = 300 };

        public GridView()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window
            };
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection();
            FormatRules = new List<GridFormatRule>();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsDetail = new GridOptionsDetail();
            OptionsFilter = new GridOptionsFilter();
            OptionsFind = new GridOptionsFind();
            OptionsMenu = new GridOptionsMenu();
            OptionsSelection = new GridOptionsSelection();
            OptionsView = new GridOptionsView();
            Appearance = new GridViewAppearances();
            DetailHeight = 350;
            FindPanel = new Panel { Dock = DockStyle.Top, Height = 40, Visible = false, Controls = { _findBox } };
            // The rows are narrowed again at each change of the find text, with no wait, so
            // OptionsFind.FindDelay and FindMode take no effect here. DevExpress waits FindDelay
            // milliseconds before it searches automatically. It also splits the text into words
            // and understands a "column:text" prefix, while this stub looks for the whole text as
            // one substring of a shown cell.
            _findBox.TextChanged += (s, e) => RefreshData();

            Grid.CurrentCellChanged += (s, e) =>
            {
                if (_filling || !_shown || Grid.CurrentCell == null || RowHandle(Grid.CurrentCell.RowIndex) == _focused)
                {
                    return;
                }

                if (_rowModified && !PostRow(_focused))
                {
                    Grid.BeginInvoke(new Action(ShowFocusedRow));
                    return;
                }
                FocusRow(RowHandle(Grid.CurrentCell.RowIndex));
            };
            Grid.SelectionChanged += (s, e) =>
            {
                if (!_filling)
                {
                    SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
                }
            };
            Grid.CellBeginEdit += (s, e) =>
            {
                var args = new CancelEventArgs();
                ShowingEditor?.Invoke(this, args);
                // a cell whose repository item is read-only (now) takes no edit
                e.Cancel = args.Cancel || (Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag as RepositoryItem)?.ReadOnly == true;
            };
            Grid.CellValidating += OnCellValidating;
            Grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (Grid.IsCurrentCellDirty && Grid.CurrentCell is DataGridViewCheckBoxCell)
                {
                    Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
            Grid.CellValueChanged += OnCellValueChanged;
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.CellPainting += OnCellPainting;
            Grid.Paint += (s, e) =>
            {
                if (_rows.Count == 0)
                {
                    // the bounds are the rows' area, below the column headers
                    CustomDrawEmptyForeground?.Invoke(this, new CustomDrawEventArgs(e.Graphics,
                        new Rectangle(0, Grid.ColumnHeadersHeight, Grid.Width, Grid.Height - Grid.ColumnHeadersHeight)));
                }
            };
            Grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            Grid.CellMouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    DataGridViewCell cell = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    (cell as ButtonEditCell)?.Click(e.Location);
                    RaiseInPlace(cell, (item, editor) => item.RaiseClick(editor, e));
                }
            };
            Grid.CellEndEdit += (s, e) =>
            {
                if (e.RowIndex < Grid.RowCount)
                {
                    RaiseInPlace(Grid.Rows[e.RowIndex].Cells[e.ColumnIndex], (item, editor) => item.RaiseLeave(editor, EventArgs.Empty));
                }
            };
            // a value picked in a look-up cell is its editor's new value at once
            Grid.EditingControlShowing += (s, e) =>
            {
                if (Grid.CurrentCell is LookUpEditCell && e.Control is ComboBox combo)
                {
                    combo.SelectionChangeCommitted += (c, a) => Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                // a click inside the open editor is a click in its cell (the editor is reused: one handler)
                e.Control.MouseClick -= OnEditorMouseClick;
                e.Control.MouseClick += OnEditorMouseClick;
            };
            Grid.MouseUp += OnMouseUp;
            // a click gives the keyboard to the grid, as on .NET (Mono leaves it with the cell editor that Escape hid)
            Grid.MouseDown += (s, e) =>
            {
                if (!Grid.IsCurrentCellInEditMode)
                {
                    Grid.Focus();
                }
            };
            Grid.MouseMove += (s, e) => GridControl?.ToolTipController?.RaiseGetActiveObjectInfo(GridControl, e.Location);
            Grid.Enter += (s, e) => GridControl?.SetFocusedView(this);
            Grid.HandleCreated += (s, e) => Grid.BeginInvoke(new Action(() =>
            {
                _shown = true;
                ShowFocusedRow();
            }));
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event SelectionChangedEventHandler SelectionChanged;

        public event CellValueChangedEventHandler CellValueChanged;

        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        public event RowFilterEventHandler CustomRowFilter;

        public event CancelEventHandler ShowingEditor;

        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        public event InvalidValueExceptionEventHandler InvalidValueException;

        public event ValidateRowEventHandler ValidateRow;

        public event InvalidRowExceptionEventHandler InvalidRowException;

        public event RowObjectEventHandler RowUpdated;

        public event EventHandler RowCountChanged;

        public event EventHandler DoubleClick;

        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;

        public event RowStyleEventHandler RowStyle;

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;

        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        public event DragObjectOverEventHandler DragObjectOver;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;

        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;

        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;

        public event MasterRowGetChildListEventHandler MasterRowGetChildList;

        public event MasterRowEmptyEventHandler MasterRowEmpty;

        /// <summary>The DataGridView that shows the view's rows.</summary>
        internal DataGridView Grid { get; private set; }

        /// <summary>DevExpress's find panel, above the column headers where OptionsFind.AlwaysVisible is set: its text narrows the rows.</summary>
        internal Panel FindPanel { get; private set; }

        public GridColumnCollection Columns { get; private set; }

        public GridColumnSortInfoCollection SortInfo { get; private set; }

        public List<GridFormatRule> FormatRules { get; private set; }

        public GridOptionsBehavior OptionsBehavior { get; private set; }

        public GridOptionsCustomization OptionsCustomization { get; private set; }

        public GridOptionsDetail OptionsDetail { get; private set; }

        public GridOptionsFilter OptionsFilter { get; private set; }

        public GridOptionsFind OptionsFind { get; private set; }

        public GridOptionsMenu OptionsMenu { get; private set; }

        public GridOptionsSelection OptionsSelection { get; private set; }

        public GridOptionsView OptionsView { get; private set; }

        public GridViewAppearances Appearance { get; private set; }

        public int DetailHeight { get; set; }

        public int FixedLineWidth { get; set; }

        public int ViewCaptionHeight { get; set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>The view's rows: the GridControl's data source, or the child list of a detail view.</summary>
        public object DataSource
        {
            get { return _dataSource; }
        }

        /// <summary>A filter of the form "[Field] = value"; rows whose field differs are hidden.</summary>
        public string ActiveFilterString
        {
            get { return _activeFilterString; }
            set { _activeFilterString = value; RefreshData(); }
        }

        public override int DataRowCount
        {
            get { return _rows.Count; }
        }

        public override int RowCount
        {
            get { return _rows.Count; }
        }

        public int FocusedRowHandle
        {
            get { return _focused; }
            set
            {
                if (IsValidRowHandle(value))
                {
                    FocusRow(value);
                }
            }
        }

        public GridColumn FocusedColumn
        {
            get { return Grid.CurrentCell?.OwningColumn.Tag as GridColumn; }
        }

        public bool IsFirstRow
        {
            get { return FocusedRowHandle == 0; }
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        /// <summary>The value in the open cell editor, or the focused cell's value just stored from it.</summary>
        public object EditingValue
        {
            get { return Grid.IsCurrentCellInEditMode ? Grid.CurrentCell.EditedFormattedValue : Grid.CurrentCell?.Value; }
        }

        public override void BeginInit()
        {
            _initCount++;
        }

        public override void EndInit()
        {
            _initCount--;
            OnColumnsChanged();
        }

        private bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < _rows.Count;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? ListItem(_rows[rowHandle]) : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public int[] GetSelectedRows()
        {
            int[] selected = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(IsValidRowHandle).OrderBy(i => i).ToArray();
            return selected.Length == 0 && IsValidRowHandle(_focused) ? new[] { _focused } : selected;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return IsValidRowHandle(rowHandle) ? GetListValue(_rows[rowHandle], column) : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn column = Columns[fieldName];
            return column != null ? GetRowCellValue(rowHandle, column) : GetFieldValue(GetRow(rowHandle), fieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return FormatValue(GetRowCellValue(rowHandle, column), column);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null)
            {
                return;
            }

            if (column.UnboundType != UnboundColumnType.Bound)
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, GetRow(rowHandle), value, false));
            }
            else
            {
                _filling = true;
                SetFieldValue(GetRow(rowHandle), column.FieldName, value);
                _filling = false;
            }

            _rowModified = true;
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, Columns[fieldName], value);
        }

        public void SetColumnError(GridColumn column, string errorText)
        {
            DataGridViewRow row = Grid.CurrentRow;
            if (row == null)
            {
                return;
            }

            DataGridViewColumn shown = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (shown == null)
            {
                row.ErrorText = errorText;
            }
            else
            {
                row.Cells[shown.Index].ErrorText = errorText;
            }
        }

        /// <summary>Removes the row from the data source.</summary>
        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle))
            {
                return;
            }

            // the list's change notice is not redrawn mid-delete: the grid is redrawn once, after it
            object row = GetRow(rowHandle);
            _filling = true;
            try
            {
                if (row is DataRowView rowView)
                {
                    rowView.Delete();
                }
                else
                {
                    _list.RemoveAt(_rows[rowHandle]);
                }
            }
            finally
            {
                _filling = false;
            }
            RefreshData();
        }

        /// <summary>Shows the row's values again.</summary>
        public void RefreshRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle))
            {
                return;
            }

            _filling = true;
            foreach (DataGridViewCell cell in Grid.Rows[rowHandle].Cells)
            {
                cell.Value = CellValue(cell, GetListValue(_rows[rowHandle], (GridColumn)cell.OwningColumn.Tag));
            }
            _filling = false;
        }

        public override void RefreshData()
        {
            int focused = FocusedRowHandle;
            object focusedRow = GetFocusedRow();
            int count = _rows.Count;
            // DevExpress closes the open editor, its value not posted, when the data is reset
            if (Grid.IsCurrentCellInEditMode)
            {
                _filling = true;
                Grid.CancelEdit();
                Grid.EndEdit();
                _filling = false;
            }
            BuildRows();
            OnColumnsChanged();
            // the focused row keeps the focus where it moved to; otherwise the focus stays at its place
            int moved = focusedRow == null ? -1 : _rows.FindIndex(i => ListItem(i) == focusedRow);
            FocusRow(_rows.Count == 0 ? GridControl.InvalidRowHandle : moved >= 0 ? moved : Math.Max(0, Math.Min(focused, _rows.Count - 1)));
            if (count != _rows.Count)
            {
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
            if (_expandedRow != GridControl.InvalidRowHandle)
            {
                ExpandMasterRow(FocusedRowHandle);
            }
        }

        public bool PostEditor()
        {
            return !Grid.IsCurrentCellInEditMode || Grid.EndEdit();
        }

        public override void CloseEditor()
        {
            PostEditor();
        }

        public override bool UpdateCurrentRow()
        {
            return PostEditor() && (!_rowModified || PostRow(FocusedRowHandle));
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = Grid.HitTest(point.X, point.Y);
            int rowHandle = hit.RowIndex >= 0 ? hit.RowIndex : GridControl.InvalidRowHandle;
            GridColumn column = hit.ColumnIndex >= 0 ? Grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            return new GridHitInfo(rowHandle, column);
        }

        public object GetViewInfo()
        {
            return new GridViewInfo(this);
        }

        /// <summary>Number of detail relations of the master row.</summary>
        public int GetRelationCount(int rowHandle)
        {
            GridLevelNode node = LevelNode;
            var e = new MasterRowGetRelationCountEventArgs(rowHandle, -1, node != null ? node.Nodes.Count : 0);
            MasterRowGetRelationCount?.Invoke(this, e);
            return e.RelationCount;
        }

        /// <summary>The detail view of the relation when the master row is expanded, otherwise null.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            return rowHandle == _expandedRow && relationIndex >= 0 && relationIndex < _details.Count ? _details[relationIndex] : null;
        }

        /// <summary>Shows the master row's detail views, one tab a relation, below the main view.</summary>
        public void ExpandMasterRow(int rowHandle)
        {
            _details.Clear();
            _expandedRow = IsValidRowHandle(rowHandle) ? rowHandle : GridControl.InvalidRowHandle;
            int count = _expandedRow == GridControl.InvalidRowHandle ? 0 : GetRelationCount(rowHandle);
            for (int i = 0; i < count; i++)
            {
                _details.Add(CreateDetailView(rowHandle, i));
            }
            GridControl?.ShowDetails(this, _details);
        }

        internal GridCellInfo GetCellInfo(int rowHandle, GridColumn column)
        {
            DataGridViewColumn shown = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            return shown == null ? null : new GridCellInfo(rowHandle, column, Grid.GetCellDisplayRectangle(shown.Index, rowHandle, false));
        }

        /// <summary>Binds the view to a data source (IListSource, IList or IEnumerable).</summary>
        internal void SetDataSource(object dataSource)
        {
            if (_list is IBindingList oldList)
            {
                oldList.ListChanged -= OnListChanged;
            }

            _dataSource = dataSource;
            _list = dataSource is IListSource listSource ? listSource.GetList() : dataSource as IList;
            if (_list == null && dataSource is IEnumerable items)
            {
                _list = new ArrayList(items.Cast<object>().ToList());
            }

            if (_list is IBindingList newList)
            {
                newList.ListChanged += OnListChanged;
            }

            if (_list != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
            {
                int index = 0;
                foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(_list))
                {
                    Columns.Add(new GridColumn { FieldName = property.Name, Caption = property.DisplayName, VisibleIndex = index++ });
                }
            }
            RefreshData();
        }

        internal override void OnColumnsChanged()
        {
            if (_initCount > 0)
            {
                return;
            }

            Grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            // The find panel shows only where AlwaysVisible is set, and nothing here opens it from
            // the keyboard. In DevExpress, Ctrl+F also opens it while OptionsFind.AllowFindPanel
            // is set.
            FindPanel.Visible = OptionsFind.AlwaysVisible;
            Grid.MultiSelect = OptionsSelection.MultiSelect;
            Grid.RowHeadersVisible = OptionsView.ShowIndicator;
            Grid.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            Grid.Columns.Clear();
            PropertyDescriptorCollection fields = _list == null ? null : ListBindingHelper.GetListItemProperties(_list);
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)))
            {
                // a column of a boolean field shows check boxes, as DevExpress's default editor does
                Type type = column.UnboundType == UnboundColumnType.Boolean ? typeof(bool) : fields?.Find(column.FieldName, true)?.PropertyType;
                DataGridViewColumn shown = column.ColumnEdit == null && (type == typeof(bool) || type == typeof(bool?))
                    ? new DataGridViewCheckBoxColumn() : CreateColumn(column.ColumnEdit);
                shown.Tag = column;
                shown.Name = column.Name;
                shown.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                shown.Width = column.Width;
                // DevExpress's default OptionsView.ColumnAutoWidth: the columns fill the view in proportion to their widths
                shown.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                shown.FillWeight = Math.Max(1, column.Width);
                // Clicking a header never sorts here, because the DataGridView's own sorting is
                // turned off. Rows are ordered only by the SortOrder and SortIndex that code sets
                // on the columns, which VisibleRows reads. DevExpress sorts on a header click
                // while OptionsCustomization.AllowSort is set.
                shown.SortMode = DataGridViewColumnSortMode.NotSortable;
                shown.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
                shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                if (column.ColumnEdit is RepositoryItemMemoEdit || column.AppearanceCell.TextOptions.WordWrap == WordWrap.Wrap)
                {
                    shown.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                Grid.Columns.Add(shown);
            }
            FillGrid();
        }

        private GridLevelNode LevelNode
        {
            get { return GridControl?.LevelTree.Find(this); }
        }

        private GridView CreateDetailView(int rowHandle, int relationIndex)
        {
            GridLevelNode node = LevelNode;
            var nameArgs = new MasterRowGetRelationNameEventArgs(rowHandle, relationIndex,
                node != null && relationIndex < node.Nodes.Count ? node.Nodes[relationIndex].RelationName : string.Empty);
            MasterRowGetRelationName?.Invoke(this, nameArgs);

            var viewArgs = new MasterRowGetLevelDefaultViewEventArgs(rowHandle, relationIndex, node?.Nodes[nameArgs.RelationName]?.LevelTemplate);
            MasterRowGetLevelDefaultView?.Invoke(this, viewArgs);
            // The level's template view is itself used as the detail view and is rebound to the
            // child list each time a row expands. DevExpress keeps the template as a pattern and
            // creates a clone view for each expanded detail.
            var view = viewArgs.DefaultView as GridView;
            if (view == null)
            {
                return null;
            }

            var listArgs = new MasterRowGetChildListEventArgs(rowHandle, relationIndex, GetFieldValue(GetRow(rowHandle), nameArgs.RelationName) as IList);
            MasterRowGetChildList?.Invoke(this, listArgs);
            var emptyArgs = new MasterRowEmptyEventArgs(rowHandle, relationIndex, listArgs.ChildList == null || listArgs.ChildList.Count == 0);
            MasterRowEmpty?.Invoke(this, emptyArgs);
            if (emptyArgs.IsEmpty && !OptionsDetail.AllowExpandEmptyDetails)
            {
                return null;
            }

            view.GridControl = GridControl;
            view.LevelName = nameArgs.RelationName;
            view.SetDataSource(listArgs.ChildList);
            return view;
        }

        private void BuildRows()
        {
            _rows.Clear();
            _rows.AddRange(VisibleRows());
        }

        /// <summary>The list indexes of the rows that the filter lets through, in the sort columns' order.</summary>
        private List<int> VisibleRows()
        {
            var rows = new List<int>();
            if (_list == null)
            {
                return rows;
            }

            // Only a single comparison of the form "[Field] = value" is understood. The field's
            // text is matched against the value, ignoring case. Any other filter string fails the
            // match and hides no rows. DevExpress parses its full criteria language in
            // ActiveFilterString.
            Match filter = Regex.Match(_activeFilterString ?? string.Empty, @"^\s*\[([^\]]+)\]\s*=\s*'?([^']*)'?\s*$");
            for (int i = 0; i < _list.Count; i++)
            {
                // the find panel's text: a shown cell contains it, whatever its case
                bool visible = (!filter.Success
                    || string.Equals(Convert.ToString(GetFieldValue(_list[i], filter.Groups[1].Value)), filter.Groups[2].Value.Trim(), StringComparison.OrdinalIgnoreCase))
                    && (_findBox.Text.Length == 0 || Columns.Where(c => c.Visible).Any(c => FormatValue(GetListValue(i, c), c).IndexOf(_findBox.Text, StringComparison.CurrentCultureIgnoreCase) >= 0));
                var e = new RowFilterEventArgs(i, visible);
                CustomRowFilter?.Invoke(this, e);
                if (e.Handled ? e.Visible : visible)
                {
                    rows.Add(i);
                }
            }

            List<GridColumn> sortColumns = Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex).ToList();
            if (sortColumns.Count > 0)
            {
                rows.Sort((a, b) =>
                {
                    foreach (GridColumn column in sortColumns)
                    {
                        int result = Compare(GetListValue(a, column), GetListValue(b, column));
                        if (result != 0)
                        {
                            return column.SortOrder == ColumnSortOrder.Descending ? -result : result;
                        }
                    }
                    return a.CompareTo(b);
                });
            }
            return rows;
        }

        private void FillGrid()
        {
            if (_initCount > 0)
            {
                return;
            }

            _filling = true;
            Grid.Rows.Clear();
            for (int rowHandle = 0; rowHandle < _rows.Count; rowHandle++)
            {
                DataGridViewRow row = AddGridRow(rowHandle);
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Value = CellValue(cell, GetListValue(_rows[rowHandle], (GridColumn)cell.OwningColumn.Tag));
                }

                // RowStyle is raised only when the grid is filled, so colours follow a row's
                // values as they were at the last RefreshData. RefreshRow does not raise it again.
                // DevExpress raises RowStyle as it paints each row, so a repaint picks up changed
                // values.
                var style = new RowStyleEventArgs(rowHandle);
                RowStyle?.Invoke(this, style);
                row.DefaultCellStyle.BackColor = style.Appearance.BackColor;
                row.DefaultCellStyle.ForeColor = style.Appearance.ForeColor;
            }
            if (ShowsNewItemRow)
            {
                AddGridRow(GridControl.NewItemRowHandle);
            }
            if (OptionsView.RowAutoHeight)
            {
                // Mono does not size the rows by AutoSizeRowsMode, and draws a cell's text 4 px within the height it measures
                Grid.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
                foreach (DataGridViewRow row in Grid.Rows)
                {
                    row.Height += 4;
                }
            }
            _rowModified = false;
            _filling = false;
        }

        /// <summary>Adds a DataGridView row with the editors that CustomRowCellEdit gives its cells.</summary>
        private DataGridViewRow AddGridRow(int rowHandle)
        {
            DataGridViewRow row = Grid.Rows[Grid.Rows.Add()];
            foreach (DataGridViewColumn shown in Grid.Columns)
            {
                var column = (GridColumn)shown.Tag;
                var args = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
                CustomRowCellEdit?.Invoke(this, args);
                // CustomRowCellEditForEditing is raised here together with CustomRowCellEdit, with
                // the same arguments, once per cell when the row is added. DevExpress raises it
                // only when a cell's in-place editor is about to open, and that repository item
                // serves editing alone.
                CustomRowCellEditForEditing?.Invoke(this, args);
                if (args.RepositoryItem != column.ColumnEdit)
                {
                    // replaced by removing and inserting: Mono's row.Cells[i] = cell inserts the cell
                    row.Cells.RemoveAt(shown.Index);
                    row.Cells.Insert(shown.Index, (DataGridViewCell)CreateColumn(args.RepositoryItem).CellTemplate.Clone());
                }
                row.Cells[shown.Index].Tag = args.RepositoryItem;
            }
            return row;
        }

        /// <summary>Whether DevExpress's new-item row shows below the rows: the settings allow adding to a list that can add.</summary>
        private bool ShowsNewItemRow
        {
            get
            {
                return OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom && OptionsBehavior.AllowAddRows != DefaultBoolean.False
                    && !Grid.ReadOnly && _list is IBindingList list && list.AllowNew;
            }
        }

        /// <summary>The row handle of a DataGridView row: the new-item row is the row below the view's rows.</summary>
        private int RowHandle(int rowIndex)
        {
            return rowIndex < _rows.Count ? rowIndex : GridControl.NewItemRowHandle;
        }

        /// <summary>A value typed into the new-item row adds a row to the data source, and a new-item row below it.</summary>
        private void AddNewRow(GridColumn column, object value)
        {
            _filling = true;
            object item = ((IBindingList)_list).AddNew();
            (item as IEditableObject)?.EndEdit();
            _rows.Add(_list.IndexOf(item));
            AddGridRow(GridControl.NewItemRowHandle);
            _filling = false;
            int rowHandle = _rows.Count - 1;
            FocusRow(rowHandle);
            SetRowCellValue(rowHandle, column, value);
            RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        private static DataGridViewColumn CreateColumn(RepositoryItem item)
        {
            if (item is RepositoryItemCheckEdit)
            {
                return new DataGridViewCheckBoxColumn();
            }

            if (item is RepositoryItemMRUEdit mruItem)
            {
                return new DataGridViewComboBoxColumn { CellTemplate = new MRUEditCell { Item = mruItem } };
            }

            if (item is RepositoryItemComboBox comboItem)
            {
                var combo = new DataGridViewComboBoxColumn();
                combo.Items.AddRange(comboItem.Items.ToArray());
                return combo;
            }

            if (item is RepositoryItemLookUpEditBase lookUpItem && lookUpItem.DataSource != null)
            {
                return new DataGridViewComboBoxColumn { CellTemplate = new LookUpEditCell { Item = lookUpItem } };
            }

            if (item?.GetType() == typeof(RepositoryItemButtonEdit))
            {
                return new DataGridViewTextBoxColumn { CellTemplate = new ButtonEditCell { Item = (RepositoryItemButtonEdit)item } };
            }

            return new DataGridViewTextBoxColumn();
        }

        private static object CellValue(DataGridViewCell cell, object value)
        {
            if (cell is DataGridViewCheckBoxCell)
            {
                return value is bool ? value : false;
            }

            if (cell is DataGridViewComboBoxCell combo && !(cell is LookUpEditCell) && value != null && !combo.Items.Contains(value))
            {
                // the item whose text is the value stands for it (a boolean field with the items "True" and "False")
                object item = combo.Items.Cast<object>().FirstOrDefault(i => Convert.ToString(i) == Convert.ToString(value));
                if (item != null)
                {
                    return item;
                }
                combo.Items.Add(value);
            }
            return value;
        }

        /// <summary>The data source item, or null when the source has shrunk since the last refresh.</summary>
        private object ListItem(int listIndex)
        {
            return _list != null && listIndex < _list.Count ? _list[listIndex] : null;
        }

        private object GetListValue(int listIndex, GridColumn column)
        {
            // as in DevExpress, an unbound column whose field name is a field of the rows shows that field
            object row = ListItem(listIndex);
            if (column.UnboundType == UnboundColumnType.Bound || (row != null && TypeDescriptor.GetProperties(row).Find(column.FieldName, true) != null))
            {
                return GetFieldValue(row, column.FieldName);
            }

            var e = new CustomColumnDataEventArgs(column, row, null, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        /// <summary>The value of a (dotted) field of a row object or DataRowView, or null.</summary>
        internal static object GetFieldValue(object row, string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                return null;
            }

            // XPO's "Member!" is the referenced object itself
            foreach (string part in fieldName.TrimEnd('!').Split('.'))
            {
                PropertyDescriptor property = row == null ? null : TypeDescriptor.GetProperties(row).Find(part, true);
                if (property == null)
                {
                    return null;
                }
                row = property.GetValue(row);
            }
            return row;
        }

        private static void SetFieldValue(object row, string fieldName, object value)
        {
            int dot = fieldName.LastIndexOf('.');
            if (dot > 0)
            {
                row = GetFieldValue(row, fieldName.Substring(0, dot));
            }

            PropertyDescriptor property = row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName.Substring(dot + 1), true);
            if (property == null || property.IsReadOnly)
            {
                return;
            }

            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value == null || value == DBNull.Value || type.IsInstanceOfType(value))
            {
                property.SetValue(row, value);
            }
            else if (type.IsEnum)
            {
                property.SetValue(row, Enum.Parse(type, value.ToString()));
            }
            else if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                property.SetValue(row, Convert.ChangeType(value, type));
            }

            (row as DataRowView)?.EndEdit();
        }

        private static string FormatValue(object value, GridColumn column)
        {
            string format = column?.DisplayFormat.FormatString;
            return string.IsNullOrEmpty(format) || !(value is IFormattable formattable) ? Convert.ToString(value) : formattable.ToString(format, null);
        }

        private static int Compare(object a, object b)
        {
            if (a == null || a == DBNull.Value)
            {
                return b == null || b == DBNull.Value ? 0 : -1;
            }

            if (b == null || b == DBNull.Value)
            {
                return 1;
            }

            return a.GetType() == b.GetType() && a is IComparable comparable
                ? comparable.CompareTo(b)
                : string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        /// <summary>Makes the focused row the DataGridView's current row (once it has a window, so that it scrolls right).</summary>
        private void ShowFocusedRow()
        {
            if (Grid.IsHandleCreated && IsValidRowHandle(_focused) && Grid.CurrentCell?.RowIndex != _focused && Grid.ColumnCount > 0)
            {
                _filling = true;
                Grid.CurrentCell = Grid.Rows[_focused].Cells[Grid.CurrentCell?.ColumnIndex ?? 0];
                Grid.Rows[_focused].Selected = true;
                _filling = false;
            }
        }

        /// <summary>Focuses the row in the view and the DataGridView; raises FocusedRowChanged when it changes.</summary>
        private void FocusRow(int rowHandle)
        {
            int previous = _focused;
            _focused = rowHandle;
            ShowFocusedRow();
            if (previous == rowHandle)
            {
                return;
            }

            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(rowHandle));
            // When the focus moves in the main view, the newly focused row's details open at once,
            // and ExpandMasterRow clears the details of the row that was open before. In
            // DevExpress, a master row expands only when the user or code opens it, and several
            // rows can be open at the same time.
            if (GridControl != null && GridControl.MainView == this && OptionsDetail.EnableMasterViewMode)
            {
                ExpandMasterRow(rowHandle);
            }
        }

        private bool PostRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            var e = new ValidateRowEventArgs(rowHandle, row);
            ValidateRow?.Invoke(this, e);
            if (!e.Valid)
            {
                var error = new InvalidRowExceptionEventArgs(e.ErrorText);
                InvalidRowException?.Invoke(this, error);
                if (error.ExceptionMode == ExceptionMode.DisplayError)
                {
                    MessageBox.Show(Grid, error.ErrorText, error.WindowCaption);
                }
                return error.ExceptionMode == ExceptionMode.Ignore;
            }

            _rowModified = false;
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, row));
            return true;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // a disposed grid no longer follows its list (its dialog closed while the list lives on in the session)
            if (GridControl?.IsDisposed == true)
            {
                ((IBindingList)sender).ListChanged -= OnListChanged;
                return;
            }
            if (_filling)
            {
                return;
            }

            // a changed item redraws its row, or all rows when it moves, shows or hides by the sort or filter
            if (e.ListChangedType != ListChangedType.ItemChanged || !_rows.SequenceEqual(VisibleRows()))
            {
                RefreshData();
            }
            else
            {
                RefreshRow(_rows.IndexOf(e.NewIndex));
            }
        }

        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!Grid.IsCurrentCellInEditMode)
            {
                return;
            }

            var args = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
            ValidatingEditor?.Invoke(this, args);
            if (args.Valid)
            {
                return;
            }

            var error = new InvalidValueExceptionEventArgs(args.ErrorText, args.Value);
            InvalidValueException?.Invoke(this, error);
            if (error.ExceptionMode == ExceptionMode.Ignore)
            {
                Grid.CancelEdit();
                return;
            }

            e.Cancel = true;
            if (error.ExceptionMode == ExceptionMode.DisplayError)
            {
                MessageBox.Show(Grid, error.ErrorText, error.WindowCaption);
            }
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!_filling && e.RowIndex == _rows.Count && e.ColumnIndex >= 0)
            {
                AddNewRow((GridColumn)Grid.Columns[e.ColumnIndex].Tag, Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            }
            else if (!_filling && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // the cell's in-place editor takes the new value first (the item's EditValueChanging may keep the old one);
                // its value goes into the row even when a handler of the change fails
                var column = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
                var item = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag as RepositoryItem;
                object value = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                using (BaseEdit editor = InPlaceEditor(item, GetRowCellValue(e.RowIndex, column)))
                {
                    try
                    {
                        if (editor != null)
                        {
                            editor.EditValueChanging += (s, a) => item.RaiseEditValueChanging(s, a);
                            editor.EditValueChanged += (s, a) => item.RaiseEditValueChanged(s, a);
                            editor.EditValue = value;
                        }
                    }
                    finally
                    {
                        SetRowCellValue(e.RowIndex, column, editor != null ? editor.EditValue : value);
                    }
                }
            }
        }

        /// <summary>DevExpress's in-place editor of a repository item, of the editor type its handlers take the sender for, holding the value.</summary>
        private static BaseEdit InPlaceEditor(RepositoryItem item, object value)
        {
            var lookUpItem = item as RepositoryItemLookUpEditBase;
            BaseEdit editor = lookUpItem != null
                ? new LookUpEdit { Properties = { DataSource = lookUpItem.DataSource, DisplayMember = lookUpItem.DisplayMember, ValueMember = lookUpItem.ValueMember } }
                : item is RepositoryItemMRUEdit ? new MRUEdit() : item is RepositoryItemTextEdit ? new TextEdit() : (BaseEdit)null;
            if (editor != null)
            {
                editor.EditValue = value;
            }
            return editor;
        }

        /// <summary>Raises an event of the cell's repository item with its in-place editor as sender; a value the handler gives the editor goes into the cell.</summary>
        private static void RaiseInPlace(DataGridViewCell cell, Action<RepositoryItem, BaseEdit> raise)
        {
            using (BaseEdit editor = InPlaceEditor(cell.Tag as RepositoryItem, cell.Value))
            {
                if (editor == null)
                {
                    return;
                }
                raise((RepositoryItem)cell.Tag, editor);
                if (!Equals(editor.EditValue, cell.Value) && cell.DataGridView != null && !cell.ReadOnly)
                {
                    cell.Value = editor.EditValue;
                    // the cell's open editor shows the new value (and posts it when it closes)
                    if (cell.IsInEditMode)
                    {
                        cell.DataGridView.RefreshEdit();
                    }
                }
            }
        }

        /// <summary>Opens the current MRU cell's editor with its list dropped down, or closes the list; false for other cells.</summary>
        internal bool ToggleDropDown()
        {
            if (!(Grid.CurrentCell is MRUEditCell) || !(Grid.IsCurrentCellInEditMode || Grid.BeginEdit(true)))
            {
                return false;
            }
            var combo = (ComboBox)Grid.EditingControl;
            combo.DroppedDown = !combo.DroppedDown;
            return true;
        }

        private void OnEditorMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Grid.CurrentCell != null)
            {
                RaiseInPlace(Grid.CurrentCell, (item, editor) => item.RaiseClick(editor, e));
            }
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0)
            {
                return;
            }

            var column = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            if (e.RowIndex < 0)
            {
                var header = new ColumnHeaderCustomDrawEventArgs(e.Graphics, e.CellBounds, column);
                CustomDrawColumnHeader?.Invoke(this, header);
                e.Handled = header.Handled;
            }
            else if (e.RowIndex < _rows.Count)
            {
                var cell = new RowCellCustomDrawEventArgs(e.Graphics, new GridCellInfo(e.RowIndex, column, e.CellBounds));
                CustomDrawCell?.Invoke(this, cell);
                e.Handled = cell.Handled;
            }
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null)
            {
                return;
            }

            GridHitInfo hit = CalcHitInfo(e.Location);
            if (hit.InRow)
            {
                FocusedRowHandle = hit.RowHandle;
            }

            var args = new PopupMenuShowingEventArgs(hit.InRow ? GridMenuType.Row : GridMenuType.User, hit.InRow ? new GridViewMenu(this) : null, hit);
            PopupMenuShowing(this, args);
            args.Menu?.Show(Grid, e.Location);
        }
    }
}
