// Stands in for DevExpress: DevExpress.Utils.CommonDialogs.FolderBrowserDialogStyle enum.
namespace DevExpress.Utils.CommonDialogs
{
    public enum FolderBrowserDialogStyle
    {
        Default,
        Compact,
        Wide
    }
}
