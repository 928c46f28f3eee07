using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Icons
{
    /// <summary>
    /// Images sent to the web panel: a bitmap as the base64 text of its PNG form.
    /// </summary>
    static class ImageToBase64
    {
        public static string BitmaptoBase64(Image image)
        {
            if (image == null)
                return string.Empty;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }
}
