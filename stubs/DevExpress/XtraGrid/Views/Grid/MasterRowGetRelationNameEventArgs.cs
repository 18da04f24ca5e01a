// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs and its handler.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Lets handlers set a master row relation's name.
    /// </summary>
    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public class MasterRowGetRelationNameEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex, string value)
            : base(rowHandle, relationIndex)
        {
            RelationName = value;
        }

        public string RelationName { get; set; }
    }
}
