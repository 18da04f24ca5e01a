// Stands in for DevExpress: DevExpress.Utils.VertAlignment enum.
namespace DevExpress.Utils
{
    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }
}
