using System;
using System.Drawing;
using System.IO;
using AdminStudio.Logger;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Images carried as text (package feed icons).
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// Decodes a Base64 image and scales it to <paramref name="width"/> x <paramref name="height"/>;
        /// null when the text is empty or not an image.
        /// </summary>
        public static Image Base64ToImage(string base64, int width, int height)
        {
            if (string.IsNullOrEmpty(base64))
            {
                return null;
            }
            try
            {
                using (var stream = new MemoryStream(Convert.FromBase64String(base64)))
                using (Image image = Image.FromStream(stream))
                {
                    return new Bitmap(image, width, height);
                }
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException)
            {
                Logging.logger.Warn($"Invalid image data: {e.Message}");
                return null;
            }
        }
    }
}
