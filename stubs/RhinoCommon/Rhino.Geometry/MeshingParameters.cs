// Stand-in for RhinoCommon's Rhino.Geometry.MeshingParameters: the mesher's settings, kept as plain values.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public class MeshingParameters
    {
        public static MeshingParameters Default => new MeshingParameters();
        public static MeshingParameters Minimal => new MeshingParameters { GridMinCount = 16, RefineGrid = false, SimplePlanes = true };
        public static MeshingParameters Coarse => new MeshingParameters { GridMinCount = 0, RefineGrid = false, SimplePlanes = true };
        public static MeshingParameters Smooth => new MeshingParameters { GridMinCount = 16, RefineAngle = Math.PI / 9, MaximumEdgeLength = 0 };

        public double MaximumEdgeLength { get; set; }
        public double MinimumEdgeLength { get; set; } = 0.0001;
        public double Tolerance { get; set; }
        public double RelativeTolerance { get; set; }
        public double RefineAngle { get; set; } = Math.PI / 9;
        public double GridAspectRatio { get; set; } = 6;
        public double GridAngle { get; set; } = Math.PI / 9;
        public int GridMinCount { get; set; }
        public int GridMaxCount { get; set; }
        public bool RefineGrid { get; set; } = true;
        public bool SimplePlanes { get; set; }
        public bool JaggedSeams { get; set; }
        public bool ComputeCurvature { get; set; }
        public double GridAmplification { get; set; } = 1;
        public double MinimumTolerance { get; set; }
    }
}
