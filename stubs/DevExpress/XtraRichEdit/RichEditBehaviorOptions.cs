// Stands in for DevExpress: DevExpress.XtraRichEdit.RichEditBehaviorOptions.
namespace DevExpress.XtraRichEdit
{
    public class RichEditBehaviorOptions
    {
        public DocumentCapability ShowPopupMenu { get; set; }
    }
}
