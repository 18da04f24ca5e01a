// Stands in for DevExpress: DevExpress.XtraBars.Docking2010.ButtonEventHandler.
namespace DevExpress.XtraBars.Docking2010
{
    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);
}
