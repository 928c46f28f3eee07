// Stand-in for RhinoCommon's Rhino.Geometry.CurveSimplifyOptions: what curve simplification may do.
using System;

namespace Rhino.Geometry
{
    [Flags]
    public enum CurveSimplifyOptions
    {
        None = 0,
        SplitAtFullyMultipleKnots = 1,
        RebuildLines = 2,
        RebuildArcs = 4,
        RebuildRationals = 8,
        AdjustG1 = 16,
        Merge = 32,
        All = 63
    }
}
