// Stands in for DevExpress: DevExpress.XtraEditors.CheckedListBoxControl (a list with check boxes; derives from CheckedListBox).
using System.ComponentModel;
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            LookAndFeel = new LookAndFeel.UserLookAndFeel();
        }

        /// <summary>Raised after an item's check state changed (the WinForms event comes before).</summary>
        public new event Controls.ItemCheckEventHandler ItemCheck;

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        public int CheckedItemsCount
        {
            get { return CheckedItems.Count; }
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            Controls.ItemCheckEventArgs args = new Controls.ItemCheckEventArgs(ice.Index, ice.NewValue);
            if (IsHandleCreated)
            {
                BeginInvoke((Action)(() => ItemCheck?.Invoke(this, args)));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
