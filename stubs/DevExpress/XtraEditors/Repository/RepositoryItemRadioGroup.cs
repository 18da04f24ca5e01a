// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup (RadioGroup.Properties).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int _columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Changed += (sender, e) => OnPropertiesChanged();
        }

        public RadioGroupItemCollection Items { get; private set; }

        /// <summary>Number of columns the items are laid out in; 0 lets the editor choose from its height.</summary>
        public int Columns
        {
            get { return _columns; }
            set { _columns = value; OnPropertiesChanged(); }
        }
    }
}
