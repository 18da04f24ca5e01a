// Stands in for DevExpress: DevExpress.XtraRichEdit.RichEditViewType.
namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType
    {
        PrintLayout,
        Draft,
        Simple
    }
}
