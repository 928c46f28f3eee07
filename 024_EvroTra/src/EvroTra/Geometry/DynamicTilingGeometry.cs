using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Tiles an object over a surface: the surface's domain is cut into CopiesU by CopiesV cells and one copy of the
    /// object is fitted into each, on the surface's frame at the cell's centre. Compute may run on a worker thread:
    /// it reports OnStart, OnChange (with ProgressPercentage) and OnFinish, and stops early when Cancel is set.
    /// </summary>
    public class DynamicTilingGeometry
    {
        public DynamicTilingParameters Parameters { get; } = new DynamicTilingParameters();
        public List<GeometryBase> ObjectGeometry { get; set; }
        public Surface TargetSurface { get; set; }
        public List<GeometryBase> ResultGeometry { get; private set; }
        public int ProgressPercentage { get; private set; }
        public bool Cancel { get; set; }

        public event EventHandler OnStart;
        public event EventHandler OnChange;
        public event EventHandler OnFinish;

        public bool IsValidObjectGeometry() { return ObjectGeometry != null && ObjectGeometry.Any(g => g != null && g.IsValid); }

        public bool IsValidTarget() { return TargetSurface != null && TargetSurface.IsValid; }

        public void Compute()
        {
            Cancel = false;
            ProgressPercentage = 0;
            OnStart?.Invoke(this, EventArgs.Empty);
            var result = new List<GeometryBase>();
            if (IsValidObjectGeometry() && IsValidTarget() && Parameters.CopiesU > 0 && Parameters.CopiesV > 0)
            {
                var box = BoundingBox.Empty;
                foreach (var g in ObjectGeometry) box.Union(g.GetBoundingBox(true));
                double z = Parameters.Align == TilingAlign.Bottom ? box.Min.Z : Parameters.Align == TilingAlign.Top ? box.Max.Z : box.Center.Z;
                var basePlane = new Plane(new Point3d(box.Center.X, box.Center.Y, z), Vector3d.ZAxis);
                Interval du = TargetSurface.Domain(0), dv = TargetSurface.Domain(1);
                int total = Parameters.CopiesU * Parameters.CopiesV;
                for (int i = 0; i < Parameters.CopiesU && !Cancel; i++)
                {
                    for (int j = 0; j < Parameters.CopiesV && !Cancel; j++)
                    {
                        double u0 = du.ParameterAt((double)i / Parameters.CopiesU), u1 = du.ParameterAt((double)(i + 1) / Parameters.CopiesU);
                        double v0 = dv.ParameterAt((double)j / Parameters.CopiesV), v1 = dv.ParameterAt((double)(j + 1) / Parameters.CopiesV);
                        Plane frame;
                        if (!TargetSurface.FrameAt((u0 + u1) / 2, (v0 + v1) / 2, out frame)) continue;
                        // The cell's size on the surface, less the padding, is what the tile is scaled to.
                        double width = TargetSurface.PointAt(u0, (v0 + v1) / 2).DistanceTo(TargetSurface.PointAt(u1, (v0 + v1) / 2)) * (1 - Parameters.PaddingU);
                        double depth = TargetSurface.PointAt((u0 + u1) / 2, v0).DistanceTo(TargetSurface.PointAt((u0 + u1) / 2, v1)) * (1 - Parameters.PaddingV);
                        double sx = box.Max.X > box.Min.X ? width / (box.Max.X - box.Min.X) : 1;
                        double sy = box.Max.Y > box.Min.Y ? depth / (box.Max.Y - box.Min.Y) : 1;
                        double sz = Parameters.Height > 0 && box.Max.Z > box.Min.Z ? Parameters.Height / (box.Max.Z - box.Min.Z) : 1;
                        var xform = Transform.PlaneToPlane(basePlane, frame) * Transform.Scale(basePlane, sx, sy, sz);
                        foreach (var g in ObjectGeometry)
                        {
                            var copy = g.Duplicate();
                            if (copy.Transform(xform)) result.Add(copy);
                        }
                        ProgressPercentage = (i * Parameters.CopiesV + j + 1) * 100 / total;
                        OnChange?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
            ResultGeometry = result;
            OnFinish?.Invoke(this, EventArgs.Empty);
        }
    }
}
