using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Pipes around several curves at once. A closed curve's pipe goes from the start diameter to the middle one and
    /// back; an open curve's from the start through the middle to the end diameter. The host's pipe is of one radius,
    /// so each pipe is built at the mean of its diameters. Open pipes are capped (flat, or round with IsRound) when
    /// IsCap is set.
    /// </summary>
    public class Pipe
    {
        public List<Curve> Curves { get; } = new List<Curve>();
        public double StartDiameter { get; set; } = 1.0;
        public double MidDiameter { get; set; } = 1.0;
        public double EndDiameter { get; set; } = 1.0;
        public bool IsCap { get; set; }
        public bool IsRound { get; set; }

        /// <summary>The pipes of the last Compute; null when none could be made.</summary>
        public List<Brep> Breps { get; private set; }

        public void Compute()
        {
            double tolerance = RhinoDoc.ActiveDoc?.ModelAbsoluteTolerance ?? 0.001;
            double angle = RhinoDoc.ActiveDoc?.ModelAngleToleranceRadians ?? 0.0174533;
            var cap = IsCap ? (IsRound ? PipeCapMode.Round : PipeCapMode.Flat) : PipeCapMode.None;
            var result = new List<Brep>();
            foreach (var curve in Curves.Where(c => c != null))
            {
                double diameter = curve.IsClosed ? (StartDiameter + MidDiameter) / 2 : (StartDiameter + MidDiameter + EndDiameter) / 3;
                var pipes = Brep.CreatePipe(curve, diameter / 2, false, curve.IsClosed ? PipeCapMode.None : cap, true, tolerance, angle);
                if (pipes != null) result.AddRange(pipes);
            }
            Breps = result.Count > 0 ? result : null;
        }
    }
}
