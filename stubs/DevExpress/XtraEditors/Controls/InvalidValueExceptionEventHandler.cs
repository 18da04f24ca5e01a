// Stands in for DevExpress: DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
}
