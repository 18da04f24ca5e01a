// Stands in for DevExpress: DevExpress.XtraEditors.DXErrorProvider.ErrorType enum.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType
    {
        None,
        Default,
        Information,
        Warning,
        Critical
    }
}
