// Stands in for DevExpress: DevExpress.XtraRichEdit.RichEditTableGridLinesVisibility.
namespace DevExpress.XtraRichEdit
{
    public enum RichEditTableGridLinesVisibility
    {
        Auto,
        Visible,
        Hidden
    }
}
