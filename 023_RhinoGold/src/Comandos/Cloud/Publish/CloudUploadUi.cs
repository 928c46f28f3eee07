/*
 * Holds data for publishing a model to the cloud. One class groups file paths with a CloudModel,
 * and the other groups user-entered values with set defaults; neither has behaviour beyond storing
 * fields.
 */
using EvroTra.Cloud;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace RhinoGold.Comandos.Cloud.Publish
{
    public class CloudModelPathParameters
    {
        public string PathToPreview;
        public string Pathto3dm;
        public List<string> PathToObj;
        public CloudModel Model;

        /// <summary>
        /// Assigns nothing, so PathToObj, Model and every path field stay null until a caller sets
        /// them.
        /// </summary>
        public CloudModelPathParameters()
        {
        }
    }

    public class CloudModelUiParameters
    {
        public System.Drawing.Image ModelImage;
        public int SelectedCategory;
        public System.Boolean IsRing;
        public string Name;
        public string Sku;
        public int ProcessTime;
        public double ProcessCost;
        public CloudModelProperties Properties;

        public CloudModelUiParameters()
        {
            this.ModelImage = null;
            // Starts at -1 rather than 0, like ProcessTime, so an unset value is distinct from 0.
            this.SelectedCategory = -1;
            this.IsRing = false;
            this.Name = string.Empty;
            this.Sku = string.Empty;
            this.ProcessTime = -1;
            this.ProcessCost = 0;
            // Each instance gets its own Properties object, so this field is never null after
            // construction and is not shared between instances.
            this.Properties = new CloudModelProperties();
        }
    }
}
