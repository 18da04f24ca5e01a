// Stands in for DevExpress: DevExpress.XtraEditors.ListBoxControl (a list box; derives from ListBox).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public new ListBoxItemCollection Items
        {
            get { return (ListBoxItemCollection)base.Items; }
        }

        /// <summary>Ascending or descending sorts the items by their text (the stand-in sorts ascending).</summary>
        public SortOrder SortOrder
        {
            get { return Sorted ? SortOrder.Ascending : SortOrder.None; }
            set { Sorted = value != SortOrder.None; }
        }

        /// <summary>As in DevExpress, an index outside the items selects nothing (WinForms throws).</summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1; }
        }

        protected override ObjectCollection CreateItemCollection()
        {
            return new ListBoxItemCollection(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
