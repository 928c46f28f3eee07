/*
 * Wraps FileThumbnail in a try-style call that gives a 75×75 preview, turning any exception into
 * false with a null image.
 */
using System.Drawing;

namespace RhinoGoldRenderStudio.Kernel.Thumbnail
{
    public static class Thumbnail
    {
        public static bool CreateThumbNail(string fileToExtract, out Bitmap image)
        {
            image = null;
            try
            {
                image=new FileThumbnail(fileToExtract, 75, 75).Thumbnail;
            }
            catch 
            {
                return false;
            }
            return true;
        }
    }
}
