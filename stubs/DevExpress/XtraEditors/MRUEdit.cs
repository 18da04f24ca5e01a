// Stands in for DevExpress: DevExpress.XtraEditors.MRUEdit (a combo box of recently used entries).
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MRUEdit : ComboBoxEdit
    {
        public MRUEdit()
            : base(new RepositoryItemMRUEdit())
        {
        }

        public new RepositoryItemMRUEdit Properties
        {
            get { return (RepositoryItemMRUEdit)base.Properties; }
        }
    }
}
