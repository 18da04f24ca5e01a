// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.GridViewAppearances (appearance settings of a grid view).
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            ViewCaption = new AppearanceObject();
        }

        public AppearanceObject ViewCaption { get; private set; }
    }
}
