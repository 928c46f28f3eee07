using System.Drawing;
using System.Drawing.Imaging;
namespace EvroTra.Tools
{
    /// <summary>
    /// Image Tools that belongs to RhinoGold Kernel
    /// </summary>
    public static class ImageTools
    {
        /// <summary>
        /// Create a simple Bitmap and filled with a color
        /// </summary>
        /// <param name="color">Color of the Bitmap</param>
        /// <param name="size">Size</param>
        /// <returns> Bitmap</returns>
        public static Bitmap CreateColorBitmap(System.Drawing.Color color, Size size)
        {
            Bitmap thumbnailBitmap = new Bitmap(size.Width, size.Height);
            using (Graphics graphics = Graphics.FromImage(thumbnailBitmap))
            {
                GraphicsUnit units = graphics.PageUnit;               
                // The bounds come back in the page unit of the graphics, which covers the whole
                // bitmap, so every pixel takes the colour. Size must be positive or the Bitmap
                // constructor throws.
                graphics.FillRectangle(new SolidBrush(color), thumbnailBitmap.GetBounds(ref units));
            }
            return thumbnailBitmap;
        }
    }
}
