using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using EvroTra.Geometry.Hinge;

namespace Icons
{
    /// <summary>
    /// Builds a hinge from a solid: the knuckle (tubes of the hinge's external and internal radius around
    /// the hinge plane's normal, through the plane's origin, across the solid's width along the normal) and
    /// the two halves of the solid on either side of the hinge plane's XZ plane (across the band where the
    /// plane's Y axis runs along it), each with its pieces of the knuckle, the pin in the knuckle as the
    /// central part, and the halves' meshes for the collision test.
    /// </summary>
    public class HingeBuilder
    {
        public HingeParameters Parameters { get; set; }

        /// <summary>The solid the hinge is cut from.</summary>
        public Brep InputGeometry { get; private set; }

        public Brep OutputLeftGeometry { get; private set; }

        public Brep OutputRightGeometry { get; private set; }

        public Brep OutputCentralGeometry { get; private set; }

        /// <summary>Mesh of the left half, without the knuckle.</summary>
        public Mesh NakedLeftGeometry { get; private set; }

        /// <summary>Mesh of the right half, without the knuckle.</summary>
        public Mesh NakedRightGeometry { get; private set; }

        public void SetOriginalGeometry(Brep geometry)
        {
            InputGeometry = geometry;
        }

        /// <summary>Rebuilds the three parts from the input solid and the current parameters.</summary>
        public void RefreshGeometry()
        {
            OutputLeftGeometry = OutputRightGeometry = OutputCentralGeometry = null;
            NakedLeftGeometry = NakedRightGeometry = null;
            if (InputGeometry == null || Parameters == null || Parameters.ExternalRadius <= 0)
                return;

            double tolerance = RhinoDoc.ActiveDoc?.ModelAbsoluteTolerance ?? 0.001;
            var bbox = InputGeometry.GetBoundingBox(true);
            double size = bbox.Diagonal.Length + 2 * Parameters.ExternalRadius;
            var plane = Parameters.Plane;

            // The knuckle spans the solid's width along the plane normal in 2 * MaleNumber + 1 pieces: the
            // males (every second one) go with the right half, the others with the left (the other way
            // round when SwapMales).
            var width = InputGeometry.GetBoundingBox(plane);
            int pieces = 2 * Parameters.MaleNumber + 1;
            double length = (width.Max.Z - width.Min.Z) / pieces;
            var axisPlane = new Plane(plane.Origin + plane.ZAxis * width.Min.Z, plane.XAxis, plane.YAxis);
            var outer = new Cylinder(new Circle(axisPlane, Parameters.ExternalRadius), width.Max.Z - width.Min.Z).ToBrep(true, true);
            var knuckles = new[] { new List<Brep>(), new List<Brep>() };
            for (int i = 0; i < pieces; i++)
            {
                var piecePlane = new Plane(axisPlane.Origin + plane.ZAxis * (i * length), plane.XAxis, plane.YAxis);
                var piece = new Cylinder(new Circle(piecePlane, Parameters.ExternalRadius), length).ToBrep(true, true);
                if (Parameters.InternalRadius > 0 && Parameters.InternalRadius < Parameters.ExternalRadius)
                {
                    var inner = new Cylinder(new Circle(piecePlane, Parameters.InternalRadius), length).ToBrep(true, true);
                    piece = Brep.CreateBooleanDifference(piece, inner, tolerance)?.FirstOrDefault() ?? piece;
                }
                knuckles[(i % 2 == 1) != Parameters.SwapMales ? 1 : 0].Add(piece);
            }

            // Each half keeps the side of the solid on one side of the plane's XZ plane.
            var leftBox = new Box(plane, new Interval(-size, size), new Interval(-size, 0), new Interval(-size, size)).ToBrep();
            var rightBox = new Box(plane, new Interval(-size, size), new Interval(0, size), new Interval(-size, size)).ToBrep();
            var left = Brep.CreateBooleanDifference(InputGeometry, rightBox, tolerance)?.FirstOrDefault();
            var right = Brep.CreateBooleanDifference(InputGeometry, leftBox, tolerance)?.FirstOrDefault();
            if (left == null || right == null)
                return;

            // The cutter opens the band: a slab of its thickness on the cutter plane, from the solid's centre outwards.
            if (Parameters.CutterEnabled)
            {
                var cutterPlane = Parameters.CutterPlane;
                var cutter = new Box(cutterPlane, new Interval(-cutterPlane.Origin.DistanceTo(bbox.Center), size), new Interval(-size, size),
                    new Interval(-Parameters.CutterThickness / 2, Parameters.CutterThickness / 2)).ToBrep();
                left = Brep.CreateBooleanDifference(left, cutter, tolerance)?.FirstOrDefault() ?? left;
                right = Brep.CreateBooleanDifference(right, cutter, tolerance)?.FirstOrDefault() ?? right;
            }

            NakedLeftGeometry = Mesh.CreateFromBrep(left)?.FirstOrDefault() ?? new Mesh();
            NakedRightGeometry = Mesh.CreateFromBrep(right)?.FirstOrDefault() ?? new Mesh();

            left = Brep.CreateBooleanDifference(left, outer, tolerance)?.FirstOrDefault() ?? left;
            right = Brep.CreateBooleanDifference(right, outer, tolerance)?.FirstOrDefault() ?? right;
            OutputLeftGeometry = Brep.CreateBooleanUnion(new[] { left }.Concat(knuckles[0]), tolerance)?.FirstOrDefault() ?? left;
            OutputRightGeometry = Brep.CreateBooleanUnion(new[] { right }.Concat(knuckles[1]), tolerance)?.FirstOrDefault() ?? right;
            OutputCentralGeometry = new Cylinder(new Circle(axisPlane, Parameters.InternalRadius), width.Max.Z - width.Min.Z).ToBrep(true, true);
        }
    }
}
