// Stands in for DevExpress: DevExpress.XtraEditors.ViewInfo.TextEditViewInfo (layout of a text editor drawn in a cell).
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class TextEditViewInfo : BaseEditViewInfo
    {
        public TextEditViewInfo(RepositoryItemTextEdit item)
            : base(item)
        {
            ContextImage = item.ContextImageOptions.Image;
            CalcViewInfo();
        }

        public Image ContextImage { get; set; }

        /// <summary>Where the context image is drawn, relative to Bounds.</summary>
        public Rectangle ContextImageBounds { get; private set; }

        public override void CalcViewInfo()
        {
            if (ContextImage == null)
            {
                ContextImageBounds = Rectangle.Empty;
                return;
            }
            Size size = ContextImage.Size;
            bool far = ((RepositoryItemTextEdit)Item).ContextImageOptions.Alignment == ContextImageAlignment.Far;
            int x = far ? Bounds.Width - size.Width - 2 : 2;
            ContextImageBounds = new Rectangle(x, (Bounds.Height - size.Height) / 2, size.Width, size.Height);
        }
    }
}
