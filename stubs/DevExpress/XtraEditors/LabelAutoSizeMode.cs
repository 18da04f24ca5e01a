// Stands in for DevExpress: DevExpress.XtraEditors.LabelAutoSizeMode enum.
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }
}
