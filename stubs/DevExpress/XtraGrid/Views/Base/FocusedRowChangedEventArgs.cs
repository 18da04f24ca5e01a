// Stands in for DevExpress: DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs and its handler.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        /// <summary>
        /// Unlike DevExpress's arguments, there is no PrevFocusedRowHandle here.
        /// </summary>
        public int FocusedRowHandle { get; private set; }
    }
}
