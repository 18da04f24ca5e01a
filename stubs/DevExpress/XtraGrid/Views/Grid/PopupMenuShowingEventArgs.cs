// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs and its handler.
using System;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Gives handlers the menu type, hit info and replaceable menu.
    /// </summary>
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo)
        {
            MenuType = menuType;
            Menu = menu;
            HitInfo = hitInfo;
        }

        public GridMenuType MenuType { get; private set; }

        public GridViewMenu Menu { get; set; }

        public GridHitInfo HitInfo { get; private set; }
    }
}
