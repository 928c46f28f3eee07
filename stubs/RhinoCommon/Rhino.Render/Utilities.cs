// Stand-in for RhinoCommon's Rhino.Render.Utilities: render helpers of the host.
using System;

namespace Rhino.Render
{
    public static class Utilities
    {
        /// <summary>The id of the host's current render plug-in; the stand-in host has none loaded, so the empty id.</summary>
        public static Guid DefaultRenderPlugInId
        {
            get { return Guid.Empty; }
        }
    
        /// <summary>The stand-in host draws no safe frame in its views.</summary>
        public static bool SafeFrameEnabled { get { return false; } }
    }
}
