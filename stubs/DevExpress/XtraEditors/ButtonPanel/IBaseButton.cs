// Stands in for DevExpress: DevExpress.XtraEditors.ButtonPanel.IBaseButton (a button of a button panel).
namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        BaseButtonProperties Properties { get; }
    }
}
