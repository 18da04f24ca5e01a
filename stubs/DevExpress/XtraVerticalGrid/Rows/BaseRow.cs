// Stands in for DevExpress: DevExpress.XtraVerticalGrid.Rows.BaseRow (a row of a property grid: "row" + property name).
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class BaseRow
    {
        public BaseRow(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
