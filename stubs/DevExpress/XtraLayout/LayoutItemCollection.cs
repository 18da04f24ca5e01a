// Stands in for DevExpress: the items of a LayoutControl.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraLayout
{
    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        /// <summary>Raised when an item is added.</summary>
        internal event EventHandler<BaseLayoutItem> ItemAdded;

        public int ItemCount
        {
            get { return Count; }
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            ItemAdded?.Invoke(this, item);
        }
    }
}
