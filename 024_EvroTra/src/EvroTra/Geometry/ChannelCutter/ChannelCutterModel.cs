using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra.Objects;

namespace EvroTra.Geometry.ChannelCutter
{
    /// <summary>
    /// Builds a channel cutter: a rectangular section (the widest gem plus the side offsets, from under to
    /// over the girdle) swept along the line through the gems' centres, lengthened at both ends; and, when
    /// a solid to cut is set (Cut), that solid with the cutter taken out (ResultCut).
    /// </summary>
    public class ChannelCutterModel
    {
        public ChannelCutterModel(ChannelCutterParameters parameters)
        {
            Param = parameters;
            Material = new DisplayMaterial(Color.FromArgb(200, 60, 60)) { Transparency = 0.5 };
        }

        public ChannelCutterParameters Param { get; private set; }
        public Brep Cut { get; set; }
        public Brep Cutter { get; private set; }
        public Brep ResultCut { get; private set; }
        public DisplayMaterial Material { get; set; }

        public void SetNewParameters(ChannelCutterParameters parameters)
        {
            Param = parameters;
        }

        public void RefreshCutter()
        {
            Cutter = null;
            ResultCut = null;
            List<IGem> gems = Param?.ListGems?.Where(g => g != null).ToList();
            if (gems == null || gems.Count < 1) return;

            var centres = gems.Select(g => g.GetPlane().Origin).ToList();
            Plane first = gems[0].GetPlane();
            Vector3d along = centres.Count > 1 ? centres[centres.Count - 1] - centres[0] : first.XAxis;
            along.Unitize();
            centres[0] = centres[0] - along * Param.EndAndStartDistance;
            if (centres.Count == 1) centres.Add(first.Origin + along * Param.EndAndStartDistance);
            else centres[centres.Count - 1] = centres[centres.Count - 1] + along * Param.EndAndStartDistance;
            Curve rail = centres.Count == 2 ? (Curve)new LineCurve(centres[0], centres[1]) : Curve.CreateInterpolatedCurve(centres, 3);

            double halfWidth = gems.Max(g => g.GetX()) / 2.0 + Param.OffsetWidth;
            Vector3d up = first.ZAxis;
            Vector3d side = Vector3d.CrossProduct(up, rail.TangentAtStart);
            if (!side.Unitize()) side = first.YAxis;
            Point3d start = rail.PointAtStart;
            var section = new Polyline(new[]
            {
                start - side * halfWidth - up * Param.DistanceUnderGirdle,
                start + side * halfWidth - up * Param.DistanceUnderGirdle,
                start + side * halfWidth + up * Param.DistanceOverGirdle,
                start - side * halfWidth + up * Param.DistanceOverGirdle,
                start - side * halfWidth - up * Param.DistanceUnderGirdle,
            });
            Brep swept = Brep.CreateFromSweep(rail, new PolylineCurve(section), false, 0.001)?.FirstOrDefault();
            if (swept == null) return;
            Cutter = swept.CapPlanarHoles(0.001) ?? swept;
            if (Cut != null)
                ResultCut = Brep.CreateBooleanDifference(Cut, Cutter, 0.001)?.FirstOrDefault();
        }
    }
}
