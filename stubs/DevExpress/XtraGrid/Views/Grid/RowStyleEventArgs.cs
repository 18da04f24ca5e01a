// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs and its handler.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Lets handlers style one row via a new appearance.
    /// </summary>
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Appearance = new AppearanceObject();
        }

        public int RowHandle { get; private set; }

        public AppearanceObject Appearance { get; private set; }
    }
}
