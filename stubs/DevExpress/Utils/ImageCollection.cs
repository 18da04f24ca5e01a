// Stands in for DevExpress: DevExpress.Utils.ImageCollection (a list of images; wraps an ImageList).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList _imageList = new ImageList();

        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// A WinForms ImageList collection here; DevExpress has its own Images type.
        /// </summary>
        public ImageList.ImageCollection Images
        {
            get { return _imageList.Images; }
        }

        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(_imageList.ImageStream); }
            set
            {
                if (value?.Strip != null)
                {
                    _imageList.Images.AddStrip(value.Strip);
                }
                else if (value != null)
                {
                    _imageList.ImageStream = value.Stream;
                }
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
