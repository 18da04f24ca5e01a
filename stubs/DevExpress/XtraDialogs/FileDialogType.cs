// Stands in for DevExpress: DevExpress.XtraDialogs.FileDialogType enum (the files only import its namespace).
namespace DevExpress.XtraDialogs
{
    public enum FileDialogType
    {
        Default
    }
}
