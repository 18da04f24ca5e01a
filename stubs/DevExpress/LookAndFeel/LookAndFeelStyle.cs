// Stands in for DevExpress: DevExpress.LookAndFeel.LookAndFeelStyle enum.
namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        Skin
    }
}
