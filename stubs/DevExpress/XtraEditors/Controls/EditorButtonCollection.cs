// Stands in for DevExpress: DevExpress.XtraEditors.Controls.EditorButtonCollection (the buttons of a button editor).
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonCollection : Collection<EditorButton>
    {
        /// <summary>Raised when a button is added, removed or changed.</summary>
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Add(button);
            }
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            item.Changed += Button_Changed;
            Renumber();
        }

        protected override void SetItem(int index, EditorButton item)
        {
            this[index].Changed -= Button_Changed;
            base.SetItem(index, item);
            item.Changed += Button_Changed;
            Renumber();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= Button_Changed;
            base.RemoveItem(index);
            Renumber();
        }

        protected override void ClearItems()
        {
            foreach (EditorButton button in this)
            {
                button.Changed -= Button_Changed;
            }
            base.ClearItems();
            Renumber();
        }

        private void Renumber()
        {
            for (int i = 0; i < Count; i++)
            {
                this[i].Index = i;
            }
            Button_Changed(this, EventArgs.Empty);
        }

        private void Button_Changed(object sender, EventArgs e)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
