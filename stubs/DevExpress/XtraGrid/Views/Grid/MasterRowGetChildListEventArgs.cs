// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs and its handler.
using System.Collections;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Lets handlers supply a master row relation's child list.
    /// </summary>
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    public class MasterRowGetChildListEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex, IList value)
            : base(rowHandle, relationIndex)
        {
            ChildList = value;
        }

        public IList ChildList { get; set; }
    }
}
