// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs and its handler.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Lets handlers pick a master row relation's default view.
    /// </summary>
    public delegate void MasterRowGetLevelDefaultViewEventHandler(object sender, MasterRowGetLevelDefaultViewEventArgs e);

    public class MasterRowGetLevelDefaultViewEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowGetLevelDefaultViewEventArgs(int rowHandle, int relationIndex, BaseView value)
            : base(rowHandle, relationIndex)
        {
            DefaultView = value;
        }

        public BaseView DefaultView { get; set; }
    }
}
