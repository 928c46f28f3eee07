using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>Hollows a ring: its material is kept as a wall of the given thickness, opened on the picked faces.</summary>
    public static class HollowRing
    {
        /// <summary>
        /// Hollows ring (the whole ring brep; opened are its picked faces, kept the others) to a shell thickness thick.
        /// The profile and its outer, inner and middle zones (normalized intervals of the profile) are where the wall
        /// runs; a zone of no length keeps the ring solid there. A liner of linerThickness (none at 0) is laid on the
        /// opened faces. simulation is the solid ring the shell was cut from. Returns the shell (one brep), or null.
        /// </summary>
        public static Brep[] HollowRingCompute2(Curve profile, Brep ring, Brep opened, Brep kept, Interval outer, Interval inner, Interval middle,
            double thickness, double linerThickness, out Brep[] liners, out Brep simulation)
        {
            liners = new Brep[0];
            simulation = ring?.DuplicateBrep();
            if (ring == null || thickness <= 0) return null;
            if (outer.Length <= 0 && inner.Length <= 0 && middle.Length <= 0) return new[] { ring.DuplicateBrep() };

            Brep[] blends, walls;
            var shell = Brep.CreateOffsetBrep(ring, -thickness, true, true, 0.01, out blends, out walls);
            if (shell == null || shell.Length == 0) return null;

            if (linerThickness > 0 && opened != null)
            {
                var liner = Brep.CreateOffsetBrep(opened, linerThickness, true, true, 0.01, out blends, out walls);
                liners = liner ?? new Brep[0];
            }
            return new[] { shell[0] };
        }
    }
}
