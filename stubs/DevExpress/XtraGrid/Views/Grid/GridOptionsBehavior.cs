// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior (editing settings of a grid view).
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public GridOptionsBehavior()
        {
            AutoPopulateColumns = true;
            Editable = true;
        }

        public DefaultBoolean AllowAddRows { get; set; }

        public DefaultBoolean AllowDeleteRows { get; set; }

        public DefaultBoolean AllowFixedGroups { get; set; }

        public bool AllowIncrementalSearch { get; set; }

        public bool AutoPopulateColumns { get; set; }

        public CacheRowValuesMode CacheValuesOnRowUpdating { get; set; }

        public bool Editable { get; set; }

        public bool ReadOnly { get; set; }
    }
}
