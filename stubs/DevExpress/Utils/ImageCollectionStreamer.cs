// Stands in for DevExpress: DevExpress.Utils.ImageCollectionStreamer (the images of an ImageCollection as stored in a .resx; the stand-in holds an ImageListStreamer or an image strip).
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageListStreamer stream)
        {
            Stream = stream;
        }

        /// <summary>The image strip a .resx file reference gives.</summary>
        public ImageCollectionStreamer(Stream strip)
        {
            using (Image image = Image.FromStream(strip))
            {
                Strip = new Bitmap(image);
            }
        }

        public ImageListStreamer Stream { get; private set; }

        public Image Strip { get; private set; }
    }
}
