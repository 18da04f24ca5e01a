// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs and its handler.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Lets handlers set a master row's relation count.
    /// </summary>
    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class MasterRowGetRelationCountEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle, int relationIndex, int value)
            : base(rowHandle, relationIndex)
        {
            RelationCount = value;
        }

        public int RelationCount { get; set; }
    }
}
