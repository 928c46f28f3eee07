/*
 * Mutable model details set to placeholder defaults on construction.
 */
using EvroTra.Cloud;
using System;
using System.Drawing;

namespace RhinoGold.Comandos.Cloud.Publish
{
    public class CloudModelUiParameters
    {
        public Image ModelImage;
        public int SelectedCategory;
        public bool IsRing;
        public string Name;
        public string Sku;
        public int ProcessTime;
        public double ProcessCost;
        public CloudModelProperties Properties;
        public CloudModelUiParameters()
        {
            ModelImage = null;
            // -1 lies outside any zero-based index, so it means no selection yet.
            SelectedCategory = -1;
            IsRing = false;
            Name = String.Empty;
            Sku = String.Empty;
            // -1 likewise flags an unset time.
            ProcessTime = -1;
            ProcessCost = 0.0;
            // Fresh instance, so Properties starts non-null unlike ModelImage.
            Properties = new CloudModelProperties();
        }
    }
}
