// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit, the part that needs the XtraGrid stand-in (its drop-down view).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemGridLookUpEdit
    {
        /// <summary>The view that lists the data source's rows in the drop-down.</summary>
        public GridView View { get; set; } = new GridView();

        /// <summary>Makes one shown column a field of the data source's rows.</summary>
        public void PopulateViewColumns()
        {
            View.Columns.Clear();
            int index = 0;
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(DataSource))
            {
                View.Columns.Add(new GridColumn { FieldName = property.Name, Caption = property.DisplayName, VisibleIndex = index++ });
            }
        }
    }
}
