// Stands in for DevExpress: DevExpress.XtraEditors.Controls.ListBoxItemCollection (the items of a list box control; a list
// box with items has one selected, the first unless another was chosen).
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ListBoxItemCollection : ListBox.ObjectCollection
    {
        private readonly ListBox _owner;

        internal ListBoxItemCollection(ListBox owner)
            : base(owner)
        {
            _owner = owner;
        }

        public new int Add(object item)
        {
            int index = base.Add(item);
            SelectFirst();
            return index;
        }

        public new void AddRange(object[] items)
        {
            base.AddRange(items);
            SelectFirst();
        }

        private void SelectFirst()
        {
            if (_owner.SelectedIndex < 0 && Count > 0)
            {
                _owner.SelectedIndex = 0;
            }
        }
    }
}
