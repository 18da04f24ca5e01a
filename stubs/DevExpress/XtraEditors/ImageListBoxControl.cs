// Stands in for DevExpress: DevExpress.XtraEditors.ImageListBoxControl (a list of items with images; derives from ListBox).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public class ImageListBoxControl : ListBox, ISupportInitialize
    {
        public ImageListBoxControl()
        {
            Appearance = new AppearanceObject();
            AppearanceHelper.Bind(Appearance, () => this);
            LookAndFeel = new LookAndFeel.UserLookAndFeel();
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 20;
        }

        public AppearanceObject Appearance { get; private set; }

        public new ListBoxItemCollection Items
        {
            get { return (ListBoxItemCollection)base.Items; }
        }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        /// <summary>The images the items' ImageIndex refers to.</summary>
        public ImageList ImageList { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }
            object item = Items[e.Index];
            ImageListBoxItem imageItem = item as ImageListBoxItem;
            int left = e.Bounds.Left + 2;
            if (imageItem != null && ImageList != null && imageItem.ImageIndex >= 0 && imageItem.ImageIndex < ImageList.Images.Count)
            {
                Image image = ImageList.Images[imageItem.ImageIndex];
                e.Graphics.DrawImage(image, left, e.Bounds.Top + (e.Bounds.Height - image.Height) / 2);
                left += image.Width + 4;
            }
            Rectangle text = new Rectangle(left, e.Bounds.Top, e.Bounds.Right - left, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, text, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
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
