/*
 * Holds one layer's name together with a material family, a material name and a path, as a plain
 * mutable record that presets can create empty, by name, or as a copy of another instance.
 */
using Rhino.Render;
using System.Diagnostics;

namespace RhinoGoldRenderStudio.Presets
{
    public class LayerInfo
    {
        private string _layerName;
        private string _materialFamily;
        private string _materialName;
        /// <summary>
        /// Hides the backing field from debugger variable windows; its value can still be seen
        /// through the Path property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _path;

        /// <summary>
        /// Sets the three name fields to empty strings, but Path stays null.
        /// </summary>
        public LayerInfo()
        {
            LayerName = string.Empty;
            MaterialFamily = string.Empty;
            MaterialName = string.Empty;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this leaves MaterialFamily, MaterialName and Path
        /// null.
        /// </summary>
        public LayerInfo(string layerName)
        {
            LayerName = layerName;
        }

        /// <summary>
        /// Copies all four values field by field; passing null throws NullReferenceException.
        /// </summary>
        public LayerInfo(LayerInfo layer)
        {
            LayerName = layer.LayerName;
            MaterialFamily = layer.MaterialFamily;
            MaterialName = layer.MaterialName;
            Path = layer.Path;
        }

        public string Path
        {
            get {
                return _path;
            }
            set { 
                _path = value;
            }
        }

        public string LayerName
        {
            get
            {
                return _layerName;
            }
            set
            {
                _layerName = value;
            }
        }

        public string MaterialFamily
        {
            get
            {
                return _materialFamily;
            }
            set
            {
                _materialFamily = value;
            }
        }

        public string MaterialName
        {
            get
            {
                return _materialName;
            }
            set
            {
                _materialName = value;
            }
        }
    }
}
