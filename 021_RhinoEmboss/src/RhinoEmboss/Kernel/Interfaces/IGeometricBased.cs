using System.Collections.Generic;
using Rhino.Geometry;

namespace RhinoEmboss.Kernel.Interfaces
{
    /// <summary>
    /// An emboss operation whose heights come from geometry, read from the given side.
    /// </summary>
    public interface IGeometricBased
    {
        Side Side { get; set; }

        List<Mesh> GetGeometryMesh();

        /// <summary>Rebuilds the geometry from the source curves.</summary>
        void UpdateGeometry();
    }
}
