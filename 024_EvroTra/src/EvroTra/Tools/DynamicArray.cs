using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Tools
{
    /// <summary>
    /// Copies objects along a curve: the copies sit DistanceBetweenObjects apart along it (or spread over its whole length
    /// with Justify), on the curve's perpendicular frames turned by StartAngle, or stood on the normals of MeshToOrient
    /// when that mesh has faces. Setting any input computes Transforms again, one per copy.
    /// </summary>
    public class DynamicArray : IDisposable
    {
        List<Guid> m_objectIds;
        Curve m_curve;
        Mesh m_meshToOrient;
        DynamicArrayParameters m_parameters;

        public DynamicArray(List<Guid> objectIds, Curve curve, Mesh meshToOrient, DynamicArrayParameters parameters)
        {
            m_objectIds = objectIds;
            m_curve = curve;
            m_meshToOrient = meshToOrient;
            Parameters = parameters;
        }

        public List<Guid> ObjectIDs { get { return m_objectIds; } set { m_objectIds = value; Compute(); } }
        public Curve Curve { get { return m_curve; } set { m_curve = value; Compute(); } }
        public Mesh MeshToOrient { get { return m_meshToOrient; } set { m_meshToOrient = value; Compute(); } }
        public DynamicArrayParameters Parameters { get { return m_parameters; } set { m_parameters = value; Compute(); } }

        public List<Transform> Transforms { get; private set; } = new List<Transform>();

        void Compute()
        {
            Transforms = new List<Transform>();
            var p = m_parameters;
            if (p == null || m_curve == null || m_objectIds == null || p.Copies < 1) return;

            var box = BoundingBox.Empty;
            foreach (var id in m_objectIds)
            {
                var obj = RhinoDoc.ActiveDoc.Objects.FindId(id);
                if (obj != null) box.Union(obj.Geometry.GetBoundingBox(true));
            }
            if (!box.IsValid) return;
            double z = p.VAligment == DynamicArrayParameters.VAlign.Bottom ? box.Min.Z : p.VAligment == DynamicArrayParameters.VAlign.Top ? box.Max.Z : box.Center.Z;
            var source = new Plane(new Point3d(box.Center.X, box.Center.Y, z), Vector3d.XAxis, Vector3d.YAxis);

            var curve = m_curve.DuplicateCurve();
            if (p.Flip) curve.Reverse();
            double length = curve.GetLength();
            double span = (p.Copies - 1) * p.DistanceBetweenObjects;
            double step = p.Alignment == DynamicArrayParameters.Align.Justify && p.Copies > 1 ? length / (curve.IsClosed ? p.Copies : p.Copies - 1) : p.DistanceBetweenObjects;
            double start = p.Alignment == DynamicArrayParameters.Align.Right ? length - span : p.Alignment == DynamicArrayParameters.Align.Center ? (length - span) / 2 : 0;
            if (p.Alignment == DynamicArrayParameters.Align.Justify) start = 0;

            Transform first = Transform.Identity;
            for (int i = 0; i < p.Copies; i++)
            {
                double s = start + i * step;
                double t;
                if (s < 0 || s > length + RhinoMath.SqrtEpsilon || !curve.LengthParameter(Math.Min(s, length), out t)) continue;
                Plane frame;
                if (!curve.PerpendicularFrameAt(t, out frame)) continue;
                frame.Rotate(p.StartAngle, frame.ZAxis);
                if (m_meshToOrient != null && m_meshToOrient.Faces.Count > 0)
                {
                    Point3d onMesh; Vector3d normal;
                    if (m_meshToOrient.ClosestPoint(frame.Origin, out onMesh, out normal, 0) >= 0)
                        frame = new Plane(frame.Origin, curve.TangentAt(t), Vector3d.CrossProduct(normal, curve.TangentAt(t)));
                }
                frame.Origin += frame.ZAxis * p.DistanceMoveByNormal;

                double grow = Grow(p, i);
                var scale = Transform.Scale(source, 1 + grow * p.IncrementX, 1 + grow * p.IncrementY, 1 + grow * p.IncrementZ);
                var xform = Transform.PlaneToPlane(source, frame) * scale;
                // Unless matched to the curve's start, the first copy stays where the objects are and the rest follow it.
                if (i == 0 && !p.MatchToStart) xform.TryGetInverse(out first);
                Transforms.Add(p.MatchToStart ? xform : xform * first);
            }
        }

        /// <summary>How many increments copy i grows by: its index, or its distance from the nearer end for increase-decrease.</summary>
        static double Grow(DynamicArrayParameters p, int i)
        {
            switch (p.ScalingMode)
            {
                case DynamicArrayParameters.ScalingModeType.GradientIncrease: return i;
                case DynamicArrayParameters.ScalingModeType.GradientIncreaseDecrease: return Math.Min(i, p.Copies - 1 - i);
                default: return 0;
            }
        }

        /// <summary>Holds nothing to release: the transforms stay readable after it (the array tool reads them after it).</summary>
        public void Dispose()
        {
        }
    }
}
