// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit (GridLookUpEdit.Properties; its View member comes with the XtraGrid stand-in).
using System.Drawing;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public Size PopupFormSize { get; set; }

        public bool PopupSizeable { get; set; }

        public GridLookUpViewType ViewType { get; set; }
    }
}
