// Stands in for DevExpress: DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs and its handler.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, object row, object value, bool isGetData)
        {
            Column = column;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }

        /// <summary>
        /// Unlike DevExpress's arguments, there is no IsSetData or ListSourceRowIndex here; a false
        /// IsGetData marks a set.
        /// </summary>
        public GridColumn Column { get; private set; }

        public object Row { get; private set; }

        public object Value { get; set; }

        public bool IsGetData { get; private set; }
    }
}
