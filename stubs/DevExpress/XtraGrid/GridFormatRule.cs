// Stands in for DevExpress: DevExpress.XtraGrid.GridFormatRule (a conditional formatting rule; kept as data).
namespace DevExpress.XtraGrid
{
    public class GridFormatRule
    {
        public string Name { get; set; }

        public object Rule { get; set; }
    }
}
