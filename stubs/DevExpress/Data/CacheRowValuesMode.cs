// Stands in for DevExpress: DevExpress.Data.CacheRowValuesMode.
namespace DevExpress.Data
{
    public enum CacheRowValuesMode
    {
        CacheAll,
        Disabled
    }
}
