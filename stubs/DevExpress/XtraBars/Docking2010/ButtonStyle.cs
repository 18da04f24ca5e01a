// Stands in for DevExpress: DevExpress.XtraBars.Docking2010.ButtonStyle enum.
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle
    {
        PushButton,
        CheckButton
    }
}
