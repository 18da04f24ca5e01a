// Stands in for DevExpress: DevExpress.XtraVerticalGrid.PropertyGridOptionsView (display settings of a property grid).
namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridOptionsView
    {
        public bool ShowButtons { get; set; }
    }
}
