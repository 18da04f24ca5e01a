// Stands in for DevExpress: DevExpress.XtraBars.Docking2010.ImageLocation enum.
namespace DevExpress.XtraBars.Docking2010
{
    public enum ImageLocation
    {
        Default,
        AboveText,
        BelowText,
        BeforeText,
        AfterText
    }
}
