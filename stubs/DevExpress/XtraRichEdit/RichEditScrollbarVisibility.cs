// Stands in for DevExpress: DevExpress.XtraRichEdit.RichEditScrollbarVisibility.
namespace DevExpress.XtraRichEdit
{
    public enum RichEditScrollbarVisibility
    {
        Auto,
        Visible,
        Hidden
    }
}
