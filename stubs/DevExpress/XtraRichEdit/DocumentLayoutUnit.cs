// Stands in for DevExpress: DevExpress.XtraRichEdit.DocumentLayoutUnit.
namespace DevExpress.XtraRichEdit
{
    public enum DocumentLayoutUnit
    {
        Document,
        Twip,
        Pixel
    }
}
