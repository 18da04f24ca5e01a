// Stands in for DevExpress: DevExpress.XtraTab.TabPageImagePosition enum.
namespace DevExpress.XtraTab
{
    public enum TabPageImagePosition
    {
        Near,
        Far,
        Center
    }
}
