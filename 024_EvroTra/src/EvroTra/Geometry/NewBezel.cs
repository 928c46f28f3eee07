using System;
using EvroTra.Objects;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>A bezel around a gem: its wall profile revolved about the gem's axis.</summary>
    public class NewBezel
    {
        const int Segments = 64;

        public NewBezel(IGem gem, NewBezelParameters parameters)
        {
            Parameters = parameters;
            Gem = gem;
            var plane = gem.GetPlane();
            var profile = parameters.Profile(gem.GetX());
            var mesh = new Mesh();
            var n = profile.Length - 1;
            for (var s = 0; s < Segments; s++)
            {
                var rotation = Transform.Rotation(2 * Math.PI * s / Segments, Vector3d.ZAxis, Point3d.Origin);
                for (var i = 0; i < n; i++)
                {
                    var p = profile[i];
                    p.Transform(rotation);
                    mesh.Vertices.Add(plane.PointAt(p.X, p.Y, p.Z));
                }
            }
            for (var s = 0; s < Segments; s++)
            {
                var next = (s + 1) % Segments;
                for (var i = 0; i < n; i++)
                {
                    var j = (i + 1) % n;
                    mesh.Faces.AddFace(s * n + i, next * n + i, next * n + j, s * n + j);
                }
            }
            Geometry = Brep.CreateFromMesh(mesh, false);
            ComputeCutters(plane, gem.GetX());
        }

        public NewBezelParameters Parameters { get; private set; }

        public Brep Geometry { get; private set; }

        /// <summary>The gem the bezel holds.</summary>
        public IGem Gem { get; private set; }

        /// <summary>The cutters made through the wall, evenly round it.</summary>
        public System.Collections.Generic.List<Brep> Cutters { get; private set; } = new System.Collections.Generic.List<Brep>();

        /// <summary>Indices (in Cutters) of the cutters that miss the wall: they stand outside its radius.</summary>
        public System.Collections.Generic.List<int> BadCutters { get; private set; } = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Each cutter is the Shape curve (a box without one) fitted Width wide (across) and Heigth high (up; gem units) at
        /// Position (radius, height), turned by Rotate about its own axis, running out through the wall from the gem's centre
        /// (ToCenter) or from the wall's inner side, repeated Num times round the gem starting at RotatePos.
        /// </summary>
        void ComputeCutters(Plane plane, double scale)
        {
            var c = Parameters.Cutters;
            if (c == null || c.Num <= 0 || c.Width <= 0 || c.Heigth <= 0) return;
            double outer = Math.Max(Math.Max(Parameters.P2.X, Parameters.P3.X), Math.Max(Parameters.P4.X, Parameters.P1.X));
            double inner = Math.Min(Math.Min(Math.Min(Parameters.P1.X, Parameters.P2.X), Math.Min(Parameters.P3.X, Parameters.P4.X)), Math.Min(Parameters.P5.X, Parameters.P6.X));
            Curve shape = c.Shape?.GetCentredHorizontalCurve(true);
            BoundingBox shapeBox = shape?.GetBoundingBox(true) ?? BoundingBox.Empty;
            for (int i = 0; i < c.Num; i++)
            {
                double a = c.RotatePos + 2 * Math.PI * i / c.Num;
                var direction = new Vector3d(Math.Cos(a), Math.Sin(a), 0);
                var centre = Point3d.Origin + direction * (c.Position.X * scale) + Vector3d.ZAxis * (c.Position.Y * scale);
                var frame = new Plane(centre, direction, Vector3d.ZAxis);
                frame.Rotate(c.Rotate, direction);
                double depth = outer * scale;
                double start = ((c.ToCenter ? 0 : inner) - c.Position.X) * scale;
                Brep cutter;
                if (shape == null || shapeBox.Diagonal.X <= 0 || shapeBox.Diagonal.Y <= 0)
                    cutter = new Box(frame, new Interval(start, depth), new Interval(-c.Heigth * scale / 2, c.Heigth * scale / 2), new Interval(-c.Width * scale / 2, c.Width * scale / 2)).ToBrep();
                else
                {
                    // The shape's section lies across the cutter as the box's (its X across along the frame's Z, its Y up its Y), swept outward.
                    var section = shape.DuplicateCurve();
                    section.Transform(Transform.Scale(Plane.WorldXY, c.Width * scale / shapeBox.Diagonal.X, c.Heigth * scale / shapeBox.Diagonal.Y, 1));
                    section.Transform(Transform.PlaneToPlane(Plane.WorldXY, new Plane(frame.PointAt(start, 0, 0), frame.ZAxis, frame.YAxis)));
                    var tube = Surface.CreateExtrusion(section, frame.XAxis * (depth - start))?.ToBrep();
                    cutter = tube?.CapPlanarHoles(0.001) ?? tube;
                }
                if (cutter == null) continue;
                cutter.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
                if (c.Position.X > outer) BadCutters.Add(Cutters.Count);
                Cutters.Add(cutter);
            }
        }
    }
}
