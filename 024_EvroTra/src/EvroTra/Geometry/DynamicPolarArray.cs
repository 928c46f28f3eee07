using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// The transforms of a polar array of the given objects: rotations round the normal of the array plane at its centre.
    /// Setting Parameters computes them again.
    /// </summary>
    public class DynamicPolarArray
    {
        DynamicPolarArrayParameters m_parameters;

        public DynamicPolarArray(List<Guid> ids, DynamicPolarArrayParameters parameters)
        {
            BoundingBox = BoundingBox.Empty;
            foreach (var id in ids)
            {
                var obj = RhinoDoc.ActiveDoc.Objects.FindId(id);
                if (obj != null) BoundingBox.Union(obj.Geometry.GetBoundingBox(true));
            }
            Parameters = parameters;
        }

        /// <summary>The box of the arrayed objects.</summary>
        public BoundingBox BoundingBox;

        public Plane Plane { get; private set; }

        /// <summary>One transform per copy; the original is not among them.</summary>
        public List<Transform> Transforms { get; private set; } = new List<Transform>();

        public DynamicPolarArrayParameters Parameters
        {
            get { return m_parameters; }
            set { m_parameters = value; Compute(); }
        }

        void Compute()
        {
            var p = m_parameters;
            Plane = new Plane(p.CenterPoint, BasePlane(p.PlaneType).Normal);
            Transforms = new List<Transform>();
            if (p.Copies < 1) return;

            // Justify, and any alignment over a full turn, spread the items evenly as over a full turn (the last would
            // otherwise land on the first); otherwise the last item sits at the angle.
            double step = p.Justify == JustifyType.Justify || p.Copies == 1 || Math.Abs(p.AngleToFill) >= 360 ? p.AngleToFill / p.Copies : p.AngleToFill / (p.Copies - 1);
            double start = p.Justify == JustifyType.Right ? -p.AngleToFill : p.Justify == JustifyType.Center ? -p.AngleToFill / 2 : 0;

            for (int ring = 0; ring <= Math.Max(0, p.ExtendCopies); ring++)
            {
                Transform ringMove = Transform.Identity;
                if (ring > 0)
                    ringMove = p.ExtendMode == ExtendMode.Linear
                        ? Transform.Translation(Plane.Normal * (ring * p.ExtendDistance))
                        : Transform.Rotation(p.Radius > 0 ? ring * p.ExtendDistance / p.Radius : 0, Plane.XAxis, Plane.Origin);
                double offset = ring > 0 && p.Interpolate && ring % 2 == 1 ? step / 2 : 0;
                for (int i = 0; i < p.Copies; i++)
                {
                    double angle = start + offset + i * step;
                    AddRotation(angle, ringMove, ring == 0);
                    if (p.BothSides && angle != 0) AddRotation(-angle, ringMove, false);
                }
            }
        }

        void AddRotation(double degrees, Transform ringMove, bool skipOriginal)
        {
            if (skipOriginal && Math.Abs(Math.IEEERemainder(degrees, 360)) < 1e-9) return;
            Transforms.Add(ringMove * Transform.Rotation(RhinoMath.ToRadians(degrees), Plane.Normal, Plane.Origin));
        }

        static Plane BasePlane(PlaneType planeType)
        {
            switch (planeType)
            {
                case PlaneType.Front: return Plane.WorldZX;
                case PlaneType.Side: return Plane.WorldYZ;
                case PlaneType.Cplane: return RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
                default: return Plane.WorldXY;
            }
        }
    }
}
