// Stands in for DevExpress: DevExpress.XtraRichEdit.TableOptions.
namespace DevExpress.XtraRichEdit
{
    public class TableOptions
    {
        public RichEditTableGridLinesVisibility GridLines { get; set; }
    }
}
