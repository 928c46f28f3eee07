/*
 * Mutable holder tying a CloudModel to preview, 3dm and OBJ file paths.
 */
using EvroTra.Cloud;
using System.Collections.Generic;

namespace RhinoGold.Comandos.Cloud.Publish
{
    public class CloudModelPathParameters
    {
        public string PathToPreview;
        public string Pathto3dm;
        public List<string> PathToObj;
        public CloudModel Model;
        /// <summary>
        /// All fields stay null, including the list.
        /// </summary>
        public CloudModelPathParameters()
        {
        }
        
    }
}
