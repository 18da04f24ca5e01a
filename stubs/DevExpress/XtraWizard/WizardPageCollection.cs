// Stands in for DevExpress: DevExpress.XtraWizard.WizardPageCollection (the pages of a WizardControl, in order).
using System.Collections.ObjectModel;

namespace DevExpress.XtraWizard
{
    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        private readonly WizardControl _owner;

        internal WizardPageCollection(WizardControl owner)
        {
            _owner = owner;
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (BaseWizardPage page in pages)
            {
                Add(page);
            }
        }

        /// <summary>Inserts a page at the position of another page (before it).</summary>
        public void Insert(BaseWizardPage position, BaseWizardPage page)
        {
            int index = IndexOf(position);
            Insert(index < 0 ? Count : index, page);
        }

        protected override void InsertItem(int index, BaseWizardPage item)
        {
            base.InsertItem(index, item);
            _owner.OnPageAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            BaseWizardPage page = this[index];
            base.RemoveItem(index);
            _owner.OnPageRemoved(page);
        }
    }
}
