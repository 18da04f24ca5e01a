// Stands in for DevExpress: DevExpress.Utils.ImageCollectionStreamer (the images of an ImageCollection as stored in a .resx; the stand-in holds an ImageListStreamer).
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageListStreamer stream)
        {
            Stream = stream;
        }

        public ImageListStreamer Stream { get; private set; }
    }
}
