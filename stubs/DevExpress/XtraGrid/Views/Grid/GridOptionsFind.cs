// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.GridOptionsFind (find panel settings of a grid view).
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; }

        public bool AlwaysVisible { get; set; }

        public int FindDelay { get; set; }

        public FindMode FindMode { get; set; }

        public bool ShowClearButton { get; set; }

        public bool ShowFindButton { get; set; }

        public bool ShowSearchNavButtons { get; set; }
    }
}
