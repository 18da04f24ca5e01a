// Stands in for DevExpress: DevExpress.XtraRichEdit.RulerOptions.
namespace DevExpress.XtraRichEdit
{
    public class RulerOptions
    {
        public bool ShowLeftIndent { get; set; }

        public bool ShowRightIndent { get; set; }

        public bool ShowTabs { get; set; }

        public RichEditRulerVisibility Visibility { get; set; }
    }
}
