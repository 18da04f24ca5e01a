// Stands in for DevExpress: DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs and its handler.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class InvalidRowExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText)
            : base(errorText, null)
        {
        }
    }
}
