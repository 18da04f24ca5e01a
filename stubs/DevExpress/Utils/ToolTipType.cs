// Stands in for DevExpress: DevExpress.Utils.ToolTipType enum.
namespace DevExpress.Utils
{
    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip,
        Flyout
    }
}
