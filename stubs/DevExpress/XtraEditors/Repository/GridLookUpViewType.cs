// Stands in for DevExpress: DevExpress.XtraEditors.Repository.GridLookUpViewType enum.
namespace DevExpress.XtraEditors.Repository
{
    public enum GridLookUpViewType
    {
        Default,
        GridView,
        BandedView,
        AdvBandedView
    }
}
