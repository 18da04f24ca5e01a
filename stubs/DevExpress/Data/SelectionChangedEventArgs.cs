// Stands in for DevExpress: DevExpress.Data.SelectionChangedEventArgs and its handler.
using System;

namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>
    /// Empty here; DevExpress's carries the change's Action and ControllerRow.
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs
    {
    }
}
