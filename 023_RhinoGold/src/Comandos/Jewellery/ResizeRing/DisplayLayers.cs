using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Jewellery.ResizeRing
{
    /// <summary>
    /// The geometry of the resize ring panel. The source objects (the ring, lying in the world XZ plane around its finger hole)
    /// are scaled in that plane about the finger centre from the source radius to the target radius; the target objects (the
    /// parts kept, such as the head) are moved up by the change of radius. The results are the preview and the rule set
    /// that is committed; the originals are shown in the medium (source) and large (target) layers.
    /// </summary>
    public class DisplayLayers
    {
        bool abort;

        public event EventHandler<int> ProgressChanged;
        public event EventHandler OnUpdateMeshThreadCompleted;
        public event EventHandler OnUpdateMeshThreadCanceled;

        public List<Tuple<GeometryBase, Guid>> OldSourceGeometry { get; set; }
        public List<Tuple<GeometryBase, Guid>> OldTargetGeometry { get; set; }
        public List<Tuple<GeometryBase, Guid>> PreviewGeometries { get; private set; } = new List<Tuple<GeometryBase, Guid>>();
        public List<Tuple<GeometryBase, Guid>> MediumGeometries => OldSourceGeometry;
        public List<Tuple<GeometryBase, Guid>> LargeGeometries => OldTargetGeometry;
        public List<Tuple<GeometryBase, Guid>> ruleSet => PreviewGeometries;

        /// <summary>The values the ring is resized with.</summary>
        public RingFitParams sweepOneRailShapeManager { get; set; } = new RingFitParams();
        public RingFitParams Parameters => sweepOneRailShapeManager;

        public bool IsBusy { get; private set; }

        public void AbortCalculateMesh()
        {
            abort = true;
        }

        /// <summary>The centre of the source objects' bounding box, and the finger diameter: twice the distance from it to the nearest source point in the ring's plane.</summary>
        public Point3d GetCenterPoint(out double fingerWidth)
        {
            List<GeometryBase> source = (OldSourceGeometry ?? new List<Tuple<GeometryBase, Guid>>()).Select(t => t.Item1).Where(g => g != null).ToList();
            BoundingBox box = BoundingBox.Empty;
            foreach (GeometryBase g in source) box.Union(g.GetBoundingBox(true));
            fingerWidth = 0;
            if (!box.IsValid) return Point3d.Origin;
            Point3d center = box.Center;
            double nearest = source.SelectMany(Points).Select(p => Math.Sqrt((p.X - center.X) * (p.X - center.X) + (p.Z - center.Z) * (p.Z - center.Z)))
                .DefaultIfEmpty(0).Min();
            fingerWidth = 2 * nearest;
            return center;
        }

        public Point3d ClosestCenterPointOfRing(out double fingerWidth)
        {
            return GetCenterPoint(out fingerWidth);
        }

        static IEnumerable<Point3d> Points(GeometryBase g)
        {
            if (g is Brep) return ((Brep)g).DuplicateVertices();
            if (g is Mesh) return ((Mesh)g).Vertices.ToPoint3dArray();
            if (g is Curve)
            {
                Point3d[] points;
                ((Curve)g).DivideByCount(64, true, out points);
                return points ?? new Point3d[0];
            }
            return new Point3d[0];
        }

        /// <summary>Rebuilds the resized copies (the preview, and the rule set committed).</summary>
        public void UpdateRing(bool preview)
        {
            abort = false;
            IsBusy = true;
            var result = new List<Tuple<GeometryBase, Guid>>();
            RingFitParams p = sweepOneRailShapeManager;
            double factor = p.RadiusSource > RhinoMath.ZeroTolerance ? p.RadiusTarget / p.RadiusSource : 1;
            var ringPlane = new Plane(p.CenterFingerPt, Vector3d.XAxis, Vector3d.ZAxis);
            Rhino.Geometry.Transform scale = Rhino.Geometry.Transform.Scale(ringPlane, factor, factor, 1);
            Rhino.Geometry.Transform lift = Rhino.Geometry.Transform.Translation(0, 0, p.RadiusTarget - p.RadiusSource);
            var all = (OldSourceGeometry ?? new List<Tuple<GeometryBase, Guid>>()).Select(t => Tuple.Create(t, scale))
                .Concat((OldTargetGeometry ?? new List<Tuple<GeometryBase, Guid>>()).Select(t => Tuple.Create(t, lift))).ToList();
            for (int i = 0; i < all.Count; i++)
            {
                if (abort)
                {
                    IsBusy = false;
                    OnUpdateMeshThreadCanceled?.Invoke(this, EventArgs.Empty);
                    return;
                }
                GeometryBase copy = all[i].Item1.Item1?.Duplicate();
                if (copy == null) continue;
                copy.Transform(all[i].Item2);
                result.Add(new Tuple<GeometryBase, Guid>(copy, all[i].Item1.Item2));
                ProgressChanged?.Invoke(this, (int)(100.0 * (i + 1) / all.Count));
            }
            PreviewGeometries = result;
            IsBusy = false;
            OnUpdateMeshThreadCompleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
