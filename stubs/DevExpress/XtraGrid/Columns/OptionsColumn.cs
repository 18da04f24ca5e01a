// Stands in for DevExpress: DevExpress.XtraGrid.Columns.OptionsColumn (what the user may do with a grid column).
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
            AllowFocus = true;
            AllowShowHide = true;
            TabStop = true;
        }

        public bool AllowEdit { get; set; }

        public bool AllowFocus { get; set; }

        public DefaultBoolean AllowGroup { get; set; }

        public DefaultBoolean AllowMerge { get; set; }

        public bool AllowShowHide { get; set; }

        public DefaultBoolean AllowSort { get; set; }

        public bool ReadOnly { get; set; }

        public bool TabStop { get; set; }
    }
}
