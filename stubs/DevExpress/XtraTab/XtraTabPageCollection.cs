// Stands in for DevExpress: DevExpress.XtraTab.XtraTabPageCollection (all pages of an XtraTabControl, shown or hidden).
using System.Collections.ObjectModel;

namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl _owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            _owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.Owner = _owner;
            _owner.ShowPages();
        }

        protected override void SetItem(int index, XtraTabPage item)
        {
            this[index].Owner = null;
            base.SetItem(index, item);
            item.Owner = _owner;
            _owner.ShowPages();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            _owner.ShowPages();
        }

        protected override void ClearItems()
        {
            foreach (XtraTabPage page in this)
            {
                page.Owner = null;
            }
            base.ClearItems();
            _owner.ShowPages();
        }
    }
}
