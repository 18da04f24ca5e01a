// Stands in for DevExpress: DevExpress.XtraRichEdit.RichEditRulerVisibility.
namespace DevExpress.XtraRichEdit
{
    public enum RichEditRulerVisibility
    {
        Auto,
        Visible,
        Hidden
    }
}
