// Stands in for DevExpress: DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs.
namespace DevExpress.XtraEditors.Controls
{
    public class InvalidValueExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value)
            : base(errorText, null)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
