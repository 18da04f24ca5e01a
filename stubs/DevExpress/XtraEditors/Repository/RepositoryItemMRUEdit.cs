// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit (MRUEdit.Properties).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public bool AllowRemoveMRUItems { get; set; }

        public bool ImmediatePopup { get; set; }

        public ShowDropDown ShowDropDown { get; set; }
    }
}
