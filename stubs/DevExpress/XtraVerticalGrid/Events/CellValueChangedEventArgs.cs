// Stands in for DevExpress: DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs and its handler.
using System;

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
    }
}
