using System;
using System.Linq;
using System.Drawing;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Objects.DynamicProfile
{
    /// <summary>
    /// A profile placed on the rail of a dynamic profile: its parameters, the plane it sits on (perpendicular to
    /// the rail at T, or as its orientation says) and the profile curve fitted to its size on that plane, a wall of its
    /// thickness.
    /// </summary>
    public class Profile
    {
        public Profile()
        {
            Parameters = new ProfileParameters();
            Color = Color.Black;
        }

        /// <summary>A profile on the rail curve of the document object <paramref name="railId"/>, at its start.</summary>
        public Profile(Guid railId) : this(railId, 0)
        {
        }

        public Profile(Guid railId, double t) : this()
        {
            RailId = railId;
            Parameters.T = t;
            UpdateGeometry();
        }

        public Guid RailId { get; private set; }
        public ProfileParameters Parameters { get; private set; }
        public Color Color { get; set; }
        public bool Selected { get; set; }

        /// <summary>The profile curve on its plane (null until the rail and the profile curve are known).</summary>
        public Curve CurveProfile { get; private set; }

        public Plane Plane { get; private set; } = Plane.Unset;

        public void SetParameters(ProfileParameters parameters)
        {
            SetParameters(parameters, true);
        }

        /// <summary>Takes a copy of the parameters; the geometry is rebuilt when <paramref name="update"/> is set.</summary>
        public void SetParameters(ProfileParameters parameters, bool update)
        {
            if (parameters == null) return;
            Parameters = parameters.DuplicateFull();
            if (update) UpdateGeometry();
        }

        /// <summary>The mesh of the object the profile is oriented to (UserSelected), null when it has none.</summary>
        public Mesh GetSurfaceToOrient()
        {
            var geometry = RhinoDoc.ActiveDoc?.Objects.Find(Parameters.OrientationObjectID)?.Geometry;
            if (geometry is Mesh) return (Mesh)geometry;
            if (geometry is Brep) return Mesh.CreateFromBrep((Brep)geometry)?.FirstOrDefault();
            return null;
        }

        Curve Rail => RhinoDoc.ActiveDoc?.Objects.Find(RailId)?.Geometry as Curve;

        /// <summary>Places the profile curve on the rail at T, fitted to the width and height, walled by the thickness, and moved and
        /// turned on its plane.</summary>
        public void UpdateGeometry()
        {
            CurveProfile = null;
            var rail = Rail;
            if (rail == null) return;
            var p = Parameters;
            var origin = rail.PointAt(p.T);
            // The rail's frame turns least along it, so the section keeps its way up round the rail; turned about the rail as
            // much as the start's frame needs to have its Y (the way up the profile is drawn) nearest world Z.
            Plane plane, start;
            rail.PerpendicularFrameAt(p.T, out plane);
            rail.PerpendicularFrameAt(rail.Domain.T0, out start);
            plane.Rotate(Math.Atan2(-start.XAxis.Z, start.YAxis.Z), plane.ZAxis);
            switch (p.Orientation)
            {
                case Orientation.World_XY: plane = new Plane(origin, Vector3d.ZAxis); break;
                case Orientation.World_YZ: plane = new Plane(origin, Vector3d.XAxis); break;
                case Orientation.Top: plane = new Plane(origin, Vector3d.XAxis, Vector3d.YAxis); break;
                case Orientation.Front: plane = new Plane(origin, Vector3d.XAxis, Vector3d.ZAxis); break;
                case Orientation.Right: plane = new Plane(origin, Vector3d.YAxis, Vector3d.ZAxis); break;
            }
            plane.Rotate(RhinoMath.ToRadians(p.HRotation), plane.ZAxis);
            plane.Rotate(RhinoMath.ToRadians(p.VRotation), plane.XAxis);
            plane.Translate(plane.XAxis * p.PositionH + plane.YAxis * p.PositionV);
            Plane = plane;

            Curve template = p.ProfileTemplateCurve?.Curve?.DuplicateCurve()
                ?? new PolylineCurve(new Rectangle3d(Plane.WorldXY, new Interval(-0.5, 0.5), new Interval(-0.5, 0.5)).ToPolyline());
            var box = template.GetBoundingBox(true);
            double sx = box.Max.X - box.Min.X, sy = box.Max.Y - box.Min.Y;
            template.Transform(Transform.Translation(-(Vector3d)box.Center));
            template.Transform(Transform.Scale(Plane.WorldXY, sx > 0 ? p.Witdh / sx : 1, sy > 0 ? p.Height / sy : 1, 1));
            // A thickness under half the profile's size makes it a wall that thick: its outline and the outline drawn that much
            // inside it, joined into one section (a closed outline through a slit, an open one at its ends).
            if (p.Thickness > 0 && 2 * p.Thickness < Math.Min(p.Witdh, p.Height))
            {
                var outer = template.DivideByCount(64, true).Select(template.PointAt).ToList();
                if (template.IsClosed) outer.Add(outer[0]);
                var inner = outer.Select(q => new Point3d(q.X * (p.Witdh - 2 * p.Thickness) / p.Witdh, q.Y * (p.Height - 2 * p.Thickness) / p.Height, 0));
                template = new PolylineCurve(outer.Concat(inner.Reverse()).Concat(new[] { outer[0] }));
            }
            template.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
            CurveProfile = template;
        }

        public Profile Duplicate()
        {
            var copy = new Profile { RailId = RailId, Color = Color };
            copy.SetParameters(Parameters);
            return copy;
        }
    }
}
