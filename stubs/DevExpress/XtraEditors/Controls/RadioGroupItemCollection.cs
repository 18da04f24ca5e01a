// Stands in for DevExpress: DevExpress.XtraEditors.Controls.RadioGroupItemCollection (the items of a RadioGroup).
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        /// <summary>Raised when an item is added, removed or changed.</summary>
        internal event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            item.Changed += Item_Changed;
            Item_Changed(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, RadioGroupItem item)
        {
            this[index].Changed -= Item_Changed;
            base.SetItem(index, item);
            item.Changed += Item_Changed;
            Item_Changed(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= Item_Changed;
            base.RemoveItem(index);
            Item_Changed(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            foreach (RadioGroupItem item in this)
            {
                item.Changed -= Item_Changed;
            }
            base.ClearItems();
            Item_Changed(this, EventArgs.Empty);
        }

        private void Item_Changed(object sender, EventArgs e)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
