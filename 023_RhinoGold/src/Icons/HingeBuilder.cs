using System;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using EvroTra.Geometry.Hinge;

namespace Icons
{
    /// <summary>
    /// Builds a hinge from a solid: the knuckle (a tube of the hinge's external and internal radius
    /// around the hinge plane's normal, through the plane's origin) and the two halves of the solid on
    /// either side of the hinge plane's YZ plane, with their meshes for the collision test.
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

            // The knuckle spans the solid along the plane normal.
            var axisPlane = new Plane(plane.Origin - plane.ZAxis * size / 2, plane.XAxis, plane.YAxis);
            var outer = new Cylinder(new Circle(axisPlane, Parameters.ExternalRadius), size).ToBrep(true, true);
            var knuckle = outer;
            if (Parameters.InternalRadius > 0 && Parameters.InternalRadius < Parameters.ExternalRadius)
            {
                var inner = new Cylinder(new Circle(axisPlane, Parameters.InternalRadius), size).ToBrep(true, true);
                knuckle = Brep.CreateBooleanDifference(outer, inner, tolerance)?.FirstOrDefault() ?? outer;
            }

            // Each half keeps the side of the solid on one side of the plane's YZ plane.
            var leftBox = new Box(plane, new Interval(-size, 0), new Interval(-size, size), new Interval(-size, size)).ToBrep();
            var rightBox = new Box(plane, new Interval(0, size), new Interval(-size, size), new Interval(-size, size)).ToBrep();
            var left = Brep.CreateBooleanDifference(InputGeometry, rightBox, tolerance)?.FirstOrDefault();
            var right = Brep.CreateBooleanDifference(InputGeometry, leftBox, tolerance)?.FirstOrDefault();
            if (left == null || right == null)
                return;

            NakedLeftGeometry = Mesh.CreateFromBrep(left)?.FirstOrDefault() ?? new Mesh();
            NakedRightGeometry = Mesh.CreateFromBrep(right)?.FirstOrDefault() ?? new Mesh();

            OutputLeftGeometry = Brep.CreateBooleanDifference(left, outer, tolerance)?.FirstOrDefault() ?? left;
            OutputRightGeometry = Brep.CreateBooleanDifference(right, outer, tolerance)?.FirstOrDefault() ?? right;
            OutputCentralGeometry = knuckle;
        }
    }
}
