// Stands in for DevExpress: DevExpress.Utils.SuperToolTip.
namespace DevExpress.Utils
{
    /// <summary>
    /// Empty here; DevExpress's holds the tooltip's Items.
    /// </summary>
    public class SuperToolTip
    {
    }
}
