// Stands in for DevExpress: DevExpress.XtraEditors.ListBoxControl (a list box; derives from ListBox).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        /// <summary>Ascending or descending sorts the items by their text (the stand-in sorts ascending).</summary>
        public SortOrder SortOrder
        {
            get { return Sorted ? SortOrder.Ascending : SortOrder.None; }
            set { Sorted = value != SortOrder.None; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
