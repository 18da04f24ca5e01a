// Stands in for DevExpress: DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs and its handler.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row)
            : base(rowHandle, row)
        {
            Valid = true;
        }

        public bool Valid { get; set; }

        public string ErrorText { get; set; }
    }
}
