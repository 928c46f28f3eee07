// Stand-in for RhinoCommon's Rhino.Geometry.SweepOneRail: sweeps cross sections along one rail (as Brep.CreateFromSweep).
using System.Collections.Generic;

namespace Rhino.Geometry
{
    public class SweepOneRail
    {
        public bool ClosedSweep { get; set; }
        public double SweepTolerance { get; set; } = RhinoMath.SqrtEpsilon;

        public Brep[] PerformSweep(Curve rail, IEnumerable<Curve> crossSections) => Brep.CreateFromSweep(rail, crossSections, ClosedSweep, SweepTolerance);

        public Brep[] PerformSweep(Curve rail, Curve crossSection) => Brep.CreateFromSweep(rail, crossSection, ClosedSweep, SweepTolerance);
    }
}
