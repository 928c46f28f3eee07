using System;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

namespace EvroTra.Objects.Support
{
    /// <summary>
    /// A 3D-printing support in the document: a mesh column from a base point up to the point it holds, with a
    /// base and a top radius.
    /// </summary>
    public class SupportObject : CustomMeshObject
    {
        protected Point3d position;
        protected Point3d positionTop;
        protected double radius;
        protected double radiusTop;

        public SupportObject() { }

        public SupportObject(Mesh mesh) : base(mesh) { }

        /// <summary>The support kept by a document object, or null when the object is no support.</summary>
        public static SupportObject Load(RhinoObject obj)
        {
            return obj as SupportObject;
        }

        public Point3d GetPosition() => position;
        public Point3d GetPositionTop() => positionTop;
        public double GetRadius() => radius;
        public double GetRadiusTop() => radiusTop;
        public virtual void SetPosition(Point3d point) => position = point;
        public virtual void SetPositionTop(Point3d point) => positionTop = point;
        public void SetRadius(double value) => radius = value;
        public void SetRadiusTop(double value) => radiusTop = value;

        /// <summary>The support's mesh from its current parameters: a cone from the base to the top (redraw is left to UpdateMesh).</summary>
        public virtual Mesh ComputeMesh(bool redraw = false, bool detailed = false)
        {
            return Column(position, radius, radius, positionTop, radiusTop, radiusTop, detailed ? 32 : 16);
        }

        /// <summary>
        /// Remeshes the support from its parameters (the detailed mesh when the second flag is set, as the panel
        /// passes it) and, when asked, redraws the views.
        /// </summary>
        public void UpdateMesh(bool redraw = true, bool unboolRhinoObject = false)
        {
            SetMesh(ComputeMesh(false, unboolRhinoObject));
            if (redraw && RhinoDoc.ActiveDoc != null) RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>Draws the support's mesh from its current parameters (the preview while it is being placed).</summary>
        public void ConduitDraw(DrawEventArgs e)
        {
            e.Display.DrawMeshWires(ComputeMesh(), System.Drawing.Color.Black);
        }

        /// <summary>Moves the support's points by the transform.</summary>
        public virtual void Transform(Rhino.Geometry.Transform xform)
        {
            position.Transform(xform);
            positionTop.Transform(xform);
            SetMesh(ComputeMesh());
        }

        /// <summary>A copy with its own parameters and mesh that keeps the support's attributes (and id).</summary>
        public SupportObject DuplicateSupport()
        {
            var copy = (SupportObject)MemberwiseClone();
            copy.Attributes = Attributes.Duplicate();
            copy.CopyLists();
            copy.SetMesh(ComputeMesh());
            return copy;
        }

        /// <summary>Gives a copy its own lists (branches).</summary>
        protected virtual void CopyLists() { }

        /// <summary>
        /// A closed column with elliptic ends from a to b: radii rx/ry at a, rxTop/ryTop at b, the ellipse axes
        /// taken from the plane normal to a-b.
        /// </summary>
        protected static Mesh Column(Point3d a, double rx, double ry, Point3d b, double rxTop, double ryTop, int segments)
        {
            var mesh = new Mesh();
            var axis = b - a;
            var plane = axis.Length < RhinoMath.ZeroTolerance ? new Plane(a, Vector3d.ZAxis) : new Plane(a, axis);
            for (int i = 0; i < segments; i++)
            {
                double t = 2 * Math.PI * i / segments;
                mesh.Vertices.Add(a + plane.XAxis * (rx * Math.Cos(t)) + plane.YAxis * (ry * Math.Sin(t)));
                mesh.Vertices.Add(b + plane.XAxis * (rxTop * Math.Cos(t)) + plane.YAxis * (ryTop * Math.Sin(t)));
            }
            int bottomCenter = mesh.Vertices.Add(a);
            int topCenter = mesh.Vertices.Add(b);
            for (int i = 0; i < segments; i++)
            {
                int j = (i + 1) % segments;
                mesh.Faces.AddFace(2 * i, 2 * j, 2 * j + 1, 2 * i + 1);
                mesh.Faces.AddFace(bottomCenter, 2 * j, 2 * i);
                mesh.Faces.AddFace(topCenter, 2 * i + 1, 2 * j + 1);
            }
            mesh.Normals.ComputeNormals();
            return mesh;
        }
    }
}
