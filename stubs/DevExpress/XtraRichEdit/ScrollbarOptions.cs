// Stands in for DevExpress: DevExpress.XtraRichEdit.ScrollbarOptions.
namespace DevExpress.XtraRichEdit
{
    public class ScrollbarOptions
    {
        public RichEditScrollbarVisibility Visibility { get; set; }
    }
}
