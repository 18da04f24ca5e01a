// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItemComboBox (ComboBoxEdit.Properties).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Changed += (sender, e) => OnPropertiesChanged();
            DropDownRows = 7;
        }

        public ComboBoxItemCollection Items { get; private set; }

        public int DropDownRows { get; set; }

        public bool PopupSizeable { get; set; }
    }
}
