// Stands in for DevExpress: DevExpress.XtraGrid.Views.Base.DragObjectOverEventArgs and its handler.
using System;
using DevExpress.XtraGrid.Dragging;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void DragObjectOverEventHandler(object sender, DragObjectOverEventArgs e);

    public class DragObjectOverEventArgs : EventArgs
    {
        public DragObjectOverEventArgs(PositionInfo dropInfo)
        {
            DropInfo = dropInfo;
        }

        /// <summary>
        /// Unlike DevExpress's arguments, there is no DragObject here.
        /// </summary>
        public PositionInfo DropInfo { get; private set; }
    }
}
