// Stands in for DevExpress: DevExpress.XtraGrid.ViewFocusEventArgs and its handler.
using System;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);

    public class ViewFocusEventArgs : EventArgs
    {
        public ViewFocusEventArgs(BaseView view)
        {
            View = view;
        }

        /// <summary>
        /// Unlike DevExpress's ViewFocusEventArgs, these arguments carry no PrevView.
        /// </summary>
        public BaseView View { get; private set; }
    }
}
