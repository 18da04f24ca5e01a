// Stands in for DevExpress: DevExpress.XtraWizard.Direction.
namespace DevExpress.XtraWizard
{
    public enum Direction
    {
        Forward,
        Backward
    }
}
