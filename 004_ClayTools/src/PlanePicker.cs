/*
 * Lets the user pick a plane by pointing at scene geometry in the viewport. The constructor sets
 * up a point getter with three event handlers. It also builds, once, a single mesh from every
 * surface, brep, mesh and extrusion in the active document. As the cursor moves, the mouse handler
 * casts a ray into that mesh and stores a plane on the hit face, or a world plane through the
 * cursor when nothing is hit. The two draw handlers show that plane as a small grid and as colored
 * axes.
 */
namespace ClayTools
{
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino.Geometry;
    using Rhino.Geometry.Intersect;
    using Rhino.Input;
    using Rhino.Input.Custom;
    using System;
    using System.Drawing;
    using System.Linq;

    internal class PlanePicker
    {
        /// <summary>
        /// Built once in the constructor, so objects added or changed during the pick are not seen
        /// by the ray test.
        /// </summary>
        private readonly Mesh sceneMesh;
        private readonly GetPoint getPoint;
        private Plane plane;

        public PlanePicker(string prompt)
        {
            this.getPoint = new GetPoint();
            this.getPoint.SetCommandPrompt(prompt);
            this.getPoint.MouseMove += new EventHandler<GetPointMouseEventArgs>(this.OnMouseMove);
            this.getPoint.DynamicDraw += new EventHandler<GetPointDrawEventArgs>(this.OnDynamicDraw);
            this.getPoint.PostDrawObjects += new EventHandler<DrawEventArgs>(this.OnPostDrawObjects);
            this.sceneMesh = BuildSceneMesh(this.getPoint);
        }

        public Plane Plane
        {
            get
            {
                return this.plane;
            }
            private set
            {
                this.plane = value;
            }
        }

        /// <summary>
        /// Each call runs GetPoint.Get, which prompts the user again. It returns true only when a
        /// point was picked. Plane then holds the plane last set while the mouse moved.
        /// </summary>
        public bool HasResult()
        {
            return (this.getPoint.Get() == GetResult.Point);
        }

        private static Mesh BuildSceneMesh(GetPoint getter)
        {
            Mesh mesh = new Mesh();
            if (getter == null)
            {
                return mesh;
            }
            getter.ConstrainToConstructionPlane(false);
            foreach (RhinoObject rhinoObject in Enumerable.ToList<RhinoObject>(Rhino.RhinoDoc.ActiveDoc.Objects))
            {
                GeometryBase geometry = rhinoObject.Geometry;
                if (geometry != null)
                {
                    switch (rhinoObject.ObjectType)
                    {
                        // A Surface object is converted to a Brep before meshing. If its geometry
                        // is not a Surface, the code tries it as a Brep instead.
                        case Rhino.DocObjects.ObjectType.Surface:
                        {
                            Surface surface = geometry as Surface;
                            if (surface != null)
                            {
                                AppendMesh(surface.ToBrep(), ref mesh);
                            }
                            else
                            {
                                AppendMesh(geometry as Brep, ref mesh);
                            }
                            continue;
                        }
                        case Rhino.DocObjects.ObjectType.Brep:
                        {
                            Brep brep = geometry as Brep;
                            if (brep != null)
                            {
                                AppendMesh(brep, ref mesh);
                            }
                            continue;
                        }
                        case Rhino.DocObjects.ObjectType.Mesh:
                        {
                            Mesh objectMesh = geometry as Mesh;
                            if (objectMesh != null)
                            {
                                AppendMesh(new Mesh[] { objectMesh }, ref mesh);
                            }
                            continue;
                        }
                        case Rhino.DocObjects.ObjectType.Extrusion:
                        {
                            Extrusion extrusion = geometry as Extrusion;
                            if (extrusion != null)
                            {
                                AppendMesh(extrusion.ToBrep(), ref mesh);
                            }
                            continue;
                        }
                    }
                }
            }
            mesh.FaceNormals.ComputeFaceNormals();
            return mesh;
        }

        private static void AppendMesh(Brep brep, ref Mesh target)
        {
            if ((brep != null) && (target != null))
            {
                // Mesh.CreateFromBrep returns an array of meshes, which the array overload
                // appends. A null or empty array adds nothing.
                AppendMesh(Mesh.CreateFromBrep(brep), ref target);
            }
        }

        private static void AppendMesh(Mesh[] meshes, ref Mesh target)
        {
            if ((meshes != null) && Enumerable.Any<Mesh>(meshes))
            {
                foreach (Mesh part in meshes)
                {
                    target.Append(part);
                }
            }
        }

        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (this.Plane != Rhino.Geometry.Plane.Unset)
            {
                double scale = 1.0;
                double pixelsPerUnit;
                // The axes are sized in screen terms: 100 divided by pixels per unit gives a world
                // length that draws about 100 pixels long. For example, at 4 pixels per unit the
                // axes are 25 units long. The small threshold keeps the division away from a
                // near-zero scale; in that case the length stays 1 unit.
                if (e.Viewport.GetWorldToScreenScale(this.Plane.Origin, out pixelsPerUnit) && (pixelsPerUnit > 1.4901161193847656E-08))
                {
                    scale = 100.0 / pixelsPerUnit;
                }
                Point3d xEnd = this.Plane.Origin;
                xEnd.Transform(Rhino.Geometry.Transform.Translation(this.Plane.XAxis * scale));
                Point3d yEnd = this.Plane.Origin;
                yEnd.Transform(Rhino.Geometry.Transform.Translation(this.Plane.YAxis * scale));
                Point3d zEnd = this.Plane.Origin;
                zEnd.Transform(Rhino.Geometry.Transform.Translation(this.Plane.ZAxis * scale));
                Color xColor = Color.Red;
                Color yColor = Color.FromArgb(0x20, 250, 0x20);
                Color zColor = Color.Blue;
                e.Display.DrawCurve(new LineCurve(this.Plane.Origin, xEnd), xColor, 3);
                e.Display.DrawArrow(new Line(this.Plane.Origin, xEnd), xColor, 20.0, 1.0);
                e.Display.DrawLine(new Line(this.Plane.Origin, yEnd), yColor, 3);
                e.Display.DrawArrow(new Line(this.Plane.Origin, yEnd), yColor, 20.0, 1.0);
                e.Display.DrawLine(new Line(this.Plane.Origin, zEnd), zColor, 3);
                e.Display.DrawArrow(new Line(this.Plane.Origin, zEnd), zColor, 20.0, 1.0);
            }
        }

        private void OnMouseMove(object sender, GetPointMouseEventArgs e)
        {
            Line frustumLine;
            // The ray starts at the To end of the frustum line under the cursor and runs back
            // along that line.
            e.Viewport.GetFrustumLine(e.WindowPoint.X, e.WindowPoint.Y, out frustumLine);
            Ray3d ray = new Ray3d(frustumLine.To, -frustumLine.UnitTangent);
            double hitParameter = Intersection.MeshRay(this.sceneMesh, ray);
            Plane pickedPlane;
            // MeshRay gives a negative parameter on a miss, so only a positive value counts as a
            // hit.
            if (hitParameter > 0.0)
            {
                Point3d hitPoint = ray.PointAt(hitParameter);
                // The hit face is found again by a closest-point search within 0.1 of the hit
                // point. Its normal becomes the new plane's Z axis.
                int faceIndex = this.sceneMesh.ClosestMeshPoint(hitPoint, 0.1).FaceIndex;
                Vector3f normal = this.sceneMesh.FaceNormals[faceIndex];
                pickedPlane = new Plane(hitPoint, new Vector3d(normal));
            }
            else
            {
                // With no hit, the world plane is chosen by which coordinate of the cursor point
                // is near zero, testing Z first and then X. A point at (3, 0, 0) gives WorldXY,
                // (0, 2, 5) gives WorldYZ, and (1, 0, 4) falls through to WorldZX.
                if (Math.Abs(e.Point.Z) < 0.001)
                {
                    pickedPlane = Rhino.Geometry.Plane.WorldXY;
                }
                else if (Math.Abs(e.Point.X) < 0.001)
                {
                    pickedPlane = Rhino.Geometry.Plane.WorldYZ;
                }
                else
                {
                    pickedPlane = Rhino.Geometry.Plane.WorldZX;
                }
                pickedPlane.Origin = e.Point;
            }
            this.Plane = pickedPlane;
        }

        private void OnDynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            if (this.Plane != Rhino.Geometry.Plane.Unset)
            {
                double scale = 1.0;
                double pixelsPerUnit;
                if (e.Viewport.GetWorldToScreenScale(this.Plane.Origin, out pixelsPerUnit) && (pixelsPerUnit > 1.4901161193847656E-08))
                {
                    // Uses the same sizing as the axes but at 50 pixels. The grid draws 10 lines
                    // spaced a tenth of that length, so at 5 pixels per unit the spacing is 1
                    // unit, or about 5 pixels per cell.
                    scale = 50.0 / pixelsPerUnit;
                }
                ConstructionPlane cplane = new ConstructionPlane
                {
                    Plane = this.Plane,
                    GridSpacing = scale / 10.0,
                    GridLineCount = 10
                };
                e.Display.DrawConstructionPlane(cplane);
            }
        }
    }
}
