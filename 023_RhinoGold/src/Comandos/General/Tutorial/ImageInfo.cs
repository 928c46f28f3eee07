/*
 * Data holder for an image to draw, with an absolute or normalized location and a size that
 * defaults to empty.
 */
#region using

using System.Drawing;

#endregion

namespace RhinoGold.Comandos.General.Tutorial
{
    public class ImageInfo
    {
        public bool DrwaInRectagle;
        public Image Image;
        public Point LocationAbsolute;
        public PointF LocationNormalized;
        public Size Size = Size.Empty;
    }
}
