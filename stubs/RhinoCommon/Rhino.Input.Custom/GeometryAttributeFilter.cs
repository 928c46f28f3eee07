// Stand-in for the CAD host SDK's Rhino.Input.Custom.GeometryAttributeFilter: extra conditions an object picker puts on curves.
using System;

namespace Rhino.Input.Custom
{
    [Flags]
    public enum GeometryAttributeFilter
    {
        ClosedCurve = 4,
        OpenCurve = 8
    }
}
