// Stands in for DevExpress: DevExpress.XtraEditors.Controls.ImageListBoxItem (an item of an ImageListBoxControl).
namespace DevExpress.XtraEditors.Controls
{
    public class ImageListBoxItem
    {
        public ImageListBoxItem(object value, string description, int imageIndex)
        {
            Value = value;
            Description = description;
            ImageIndex = imageIndex;
        }

        public object Value { get; set; }

        public string Description { get; set; }

        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description ?? (Value == null ? string.Empty : Value.ToString());
        }
    }
}
