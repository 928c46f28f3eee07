using System.Collections.Generic;
using System.Drawing;

namespace EvroTra.Cloud
{
    /// <summary>The catalogue's preview images, cached by model or category guid for the session.</summary>
    public static class ManagerHelpers
    {
        private static readonly Dictionary<string, Image> Images = new Dictionary<string, Image>();

        public static void SetCatalogImage(string guid, Image image)
        {
            if (guid == null)
                return;
            Images[guid] = image;
        }

        /// <summary>The cached image, or null when there is none.</summary>
        public static Image GetCatalogImage(string guid)
        {
            Image image;
            return guid != null && Images.TryGetValue(guid, out image) ? image : null;
        }
    }
}
