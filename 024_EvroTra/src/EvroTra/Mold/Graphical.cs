using System.Drawing;

namespace EvroTra.Mold
{
    /// <summary>
    /// Imágenes de los botones de color del molde
    /// </summary>
    public static class Graphical
    {
        /// <summary>
        /// A bitmap of the given size filled with the colour, shown on a colour button.
        /// </summary>
        public static Bitmap GetColorBitmap(Size size, Color color)
        {
            var bitmap = new Bitmap(System.Math.Max(1, size.Width), System.Math.Max(1, size.Height));
            using (var g = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(color))
                g.FillRectangle(brush, 0, 0, bitmap.Width, bitmap.Height);
            return bitmap;
        }
    }
}
