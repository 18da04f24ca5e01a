// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.GridOptionsView (display settings of a grid view).
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public GridOptionsView()
        {
            ShowIndicator = true;
        }

        public bool AllowCellMerge { get; set; }

        public NewItemRowPosition NewItemRowPosition { get; set; }

        public bool RowAutoHeight { get; set; }

        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        public bool ShowGroupExpandCollapseButtons { get; set; }

        /// <summary>
        /// The group panel is hidden by default here, whereas DevExpress shows it.
        /// </summary>
        public bool ShowGroupPanel { get; set; }

        public bool ShowIndicator { get; set; }

        public DefaultBoolean ShowVerticalLines { get; set; }

        public bool ShowViewCaption { get; set; }
    }
}
