// Stands in for DevExpress: DevExpress.XtraLayout.LayoutControl (lays out captioned controls; the stand-in stacks each item's caption and control from top to bottom in a scrolling Panel).
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel
    {
        private int _nextTop = 8;

        public LayoutControl()
        {
            AutoScroll = true;
            Items = new LayoutItemCollection();
            Items.ItemAdded += (sender, item) => ShowItem(item);
        }

        public LayoutItemCollection Items { get; private set; }

        private void ShowItem(BaseLayoutItem item)
        {
            LayoutControlGroup group = item as LayoutControlGroup;
            LayoutControlItem controlItem = item as LayoutControlItem;
            if (!string.IsNullOrEmpty(item.Text))
            {
                // The caption sits above its control here, whereas DevExpress by default puts an
                // item's text to the left of its control.
                Label caption = new Label { Text = item.Text, AutoSize = true, Left = 8, Top = _nextTop };
                Controls.Add(caption);
                _nextTop = caption.Bottom + 4;
            }
            if (group != null)
            {
                foreach (BaseLayoutItem child in group.Items)
                {
                    ShowItem(child);
                }
            }
            else if (controlItem != null && controlItem.Control != null)
            {
                controlItem.Control.Left = 8;
                controlItem.Control.Top = _nextTop;
                Controls.Add(controlItem.Control);
                _nextTop = controlItem.Control.Bottom + 8;
            }
        }
    }
}
