// Stands in for DevExpress: DevExpress.XtraGrid.Views.Base.ColumnView (a view made of columns).
namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class ColumnView : BaseView
    {
        /// <summary>Ends the cell editor, storing its value.</summary>
        public abstract void CloseEditor();

        /// <summary>Validates and saves the focused row; false when the row is not valid.</summary>
        public abstract bool UpdateCurrentRow();

        internal abstract void OnColumnsChanged();
    }
}
