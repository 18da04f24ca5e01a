// Stands in for DevExpress: DevExpress.XtraGrid.GridControl (hosts the main view's DataGridView and, below it, the detail views in tabs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>The row handle of no row.</summary>
        internal const int InvalidRowHandle = int.MinValue;

        /// <summary>The row handle of the new-item row.</summary>
        internal const int NewItemRowHandle = int.MinValue + 1;

        private readonly TabControl _detailTabs = new TabControl { Dock = DockStyle.Bottom, Visible = false };
        private BaseView _mainView;
        private BaseView _focusedView;
        private object _dataSource;

        public GridControl()
        {
            ViewCollection = new List<BaseView>();
            RepositoryItems = new List<RepositoryItem>();
            LevelTree = new GridLevelNode();
            LookAndFeel = new UserLookAndFeel();
            EmbeddedNavigator = new GridControlNavigator();
            Controls.Add(_detailTabs);
        }

        public event ViewFocusEventHandler FocusedViewChanged;

        public List<BaseView> ViewCollection { get; private set; }

        public List<RepositoryItem> RepositoryItems { get; private set; }

        /// <summary>Root of the master-detail levels: its nodes name the main view's relations.</summary>
        public GridLevelNode LevelTree { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public GridControlNavigator EmbeddedNavigator { get; private set; }

        public bool UseEmbeddedNavigator { get; set; }

        public bool ShowOnlyPredefinedDetails { get; set; }

        public ToolTipController ToolTipController { get; set; }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                if (_mainView is GridView old)
                {
                    Controls.Remove(old.Grid);
                    Controls.Remove(old.FindPanel);
                }

                _mainView = value;
                LevelTree.LevelTemplate = value;
                if (value is GridView view)
                {
                    view.GridControl = this;
                    Controls.Add(view.Grid);
                    Controls.Add(view.FindPanel);
                    view.Grid.BringToFront();
                    view.Grid.DoubleClick += (s, e) => OnDoubleClick(e);
                    if (_dataSource != null)
                    {
                        view.SetDataSource(_dataSource);
                    }
                }
            }
        }

        /// <summary>The view that last had the input focus (the main view at first).</summary>
        public BaseView FocusedView
        {
            get { return _focusedView ?? _mainView; }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                (_mainView as GridView)?.SetDataSource(value);
            }
        }

        /// <summary>Reads the data source again.</summary>
        public void RefreshDataSource()
        {
            _mainView?.RefreshData();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            _detailTabs.Height = Math.Min((_mainView as GridView)?.DetailHeight ?? 0, Height / 2);
            base.OnLayout(e);
        }

        /// <summary>F4 or Alt+Down opens (or closes) the drop-down of the focused cell's editor, as DevExpress's popup editors do.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return ((keyData == Keys.F4 || keyData == (Keys.Alt | Keys.Down)) && (FocusedView as GridView)?.ToggleDropDown() == true) || base.ProcessCmdKey(ref msg, keyData);
        }

        internal void SetFocusedView(BaseView view)
        {
            BaseView previous = FocusedView;
            _focusedView = view;
            if (previous != view)
            {
                FocusedViewChanged?.Invoke(this, new ViewFocusEventArgs(view));
            }
        }

        /// <summary>Shows the detail views of the master view's expanded row, one tab a view.</summary>
        internal void ShowDetails(GridView master, List<GridView> details)
        {
            if (master != _mainView)
            {
                return;
            }

            // Mono's TabControl fails when the page holding a container's active control (and so the focus) is removed:
            // it goes back to the master view first
            for (Control parent = _detailTabs.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is ContainerControl container && _detailTabs.Contains(container.ActiveControl))
                {
                    container.ActiveControl = master.Grid;
                }
            }
            _detailTabs.TabPages.Clear();
            foreach (GridView view in details)
            {
                if (view != null)
                {
                    var page = new TabPage(view.LevelName);
                    page.Controls.Add(view.Grid);
                    _detailTabs.TabPages.Add(page);
                }
            }

            _detailTabs.Visible = _detailTabs.TabPages.Count > 0;
            if (!details.Contains(_focusedView as GridView))
            {
                _focusedView = null;
            }
        }
    }
}
