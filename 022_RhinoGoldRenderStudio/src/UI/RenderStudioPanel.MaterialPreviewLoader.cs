using System.ComponentModel;
using System.Drawing;

namespace RhinoGoldRenderStudio.UI
{
    public partial class RenderStudioPanel
    {
        /// <summary>
        /// Fills the panel's thumbnail cache on a background worker: each material image found is scaled to the
        /// material list's image size and kept under its path.
        /// </summary>
        private sealed class MaterialPreviewLoader
        {
            internal RenderStudioPanel panel;
            internal string[] paths;

            internal void LoadThumbnails(object sender, DoWorkEventArgs e)
            {
                foreach (var path in paths)
                {
                    if (panel.bitmapCache.ContainsKey(path)) continue;
                    try
                    {
                        using (var source = new Bitmap(path))
                            panel.bitmapCache.TryAdd(path, new Bitmap(source, panel.largeImageList.ImageSize));
                    }
                    catch (System.ArgumentException)
                    {
                    }
                }
            }
        }
    }
}
