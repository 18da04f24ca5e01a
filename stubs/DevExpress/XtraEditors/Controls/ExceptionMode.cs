// Stands in for DevExpress: DevExpress.XtraEditors.Controls.ExceptionMode.
namespace DevExpress.XtraEditors.Controls
{
    public enum ExceptionMode
    {
        Default,
        DisplayError,
        NoAction,
        ThrowException,
        Ignore
    }
}
