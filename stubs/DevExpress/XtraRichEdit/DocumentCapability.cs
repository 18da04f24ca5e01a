// Stands in for DevExpress: DevExpress.XtraRichEdit.DocumentCapability.
namespace DevExpress.XtraRichEdit
{
    public enum DocumentCapability
    {
        Default,
        Disabled,
        Enabled,
        Hidden
    }
}
