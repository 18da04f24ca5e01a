// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo (layout of a shown grid view).
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo
    {
        private readonly GridView _view;

        public GridViewInfo(GridView view)
        {
            _view = view;
        }

        /// <summary>The shown cell under the hit point, or null.</summary>
        public GridCellInfo GetGridCellInfo(GridHitInfo hitInfo)
        {
            return hitInfo.InRowCell ? _view.GetCellInfo(hitInfo.RowHandle, hitInfo.Column) : null;
        }
    }
}
