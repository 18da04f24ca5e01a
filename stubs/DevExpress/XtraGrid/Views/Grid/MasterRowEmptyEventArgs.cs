// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventArgs and its handler.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Lets handlers mark a master row relation empty.
    /// </summary>
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    public class MasterRowEmptyEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex, bool value)
            : base(rowHandle, relationIndex)
        {
            IsEmpty = value;
        }

        public bool IsEmpty { get; set; }
    }
}
