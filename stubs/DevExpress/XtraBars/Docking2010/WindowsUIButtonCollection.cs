// Stands in for DevExpress: DevExpress.XtraBars.Docking2010.WindowsUIButtonCollection (buttons found by caption).
using System;
using System.Collections.ObjectModel;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    public class WindowsUIButtonCollection : Collection<IBaseButton>
    {
        /// <summary>Raised when buttons are added or removed.</summary>
        internal event EventHandler Changed;

        public IBaseButton this[string caption]
        {
            get
            {
                foreach (IBaseButton button in this)
                {
                    if (button.Properties.Caption == caption)
                    {
                        return button;
                    }
                }
                return null;
            }
        }

        public void AddRange(IBaseButton[] buttons)
        {
            foreach (IBaseButton button in buttons)
            {
                Items.Add(button);
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, IBaseButton item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
