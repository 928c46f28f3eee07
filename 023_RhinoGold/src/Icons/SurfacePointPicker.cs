/*
 * Computes a move that carries objects from a start point on a surface to a point under the
 * cursor. It maps the surface frame at the start point's closest point onto the frame at the
 * cursor's closest point. The surface constructor fixes the base frame, and HandleMouseMove feeds
 * cursor points to UpdateTransform, which replaces the stored transform. DrawPreview then draws
 * the stored objects moved by that transform, and GetTransform returns it.
 */
namespace Icons
{
    using Rhino.Geometry;
    using Rhino.Input.Custom;
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino;
    using System.Collections.Generic;

    internal class SurfacePointPicker : GetPoint
    {
        private readonly Plane _basePlane;
        private Surface _surface;

        /// <summary>
        /// Holds the last plane-to-plane transform built by UpdateTransform.
        /// </summary>
        private Transform _transform;
        private readonly List<RhinoObject> _previewObjects = new List<RhinoObject>();

        public SurfacePointPicker()
        {
        }

        public SurfacePointPicker(Surface surface, Point3d startPoint)
        {
            this._surface = surface;
            double a;
            double b;
            // Projects the start point onto the surface; the frame at those parameters is the
            // origin of every later move.
            this._surface.ClosestPoint(startPoint, out a,
                out b);
            this._basePlane = new Plane();
            this._surface.FrameAt(a, b, out this._basePlane);
        }

        public bool AcceptParameters(double first,
            double second)
        {
            return true;
        }

        public Transform GetTransform()
        {
            return this._transform;
        }

        public bool SetPreviewObjects(List<RhinoObject> objects)
        {
            try
            {
                // Clearing first means a failure, such as a null list, leaves the list empty or
                // partly filled.
                this._previewObjects.Clear();
                foreach (var b in objects) this._previewObjects.Add(b);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool UpdateTransform(Point3d point)
        {
            // With no surface set, the stored transform is left unchanged and false is returned.
            if (!object.ReferenceEquals(this._surface, null))
            {
                var surface = this._surface;
                double a;
                double b;
                surface.ClosestPoint(point, out a,
                    out b);
                Plane targetPlane;
                surface.FrameAt(a, b, out targetPlane);
                this._transform = new Transform();
                // Maps base-frame axes onto target-frame axes, so objects both translate and turn
                // to follow the surface orientation at the cursor.
                this._transform =
                    Transform.PlaneToPlane(this._basePlane, targetPlane);
                return true;
            }

            return false;
        }


        public bool AllowShift(bool allow)
        {
            return true;
        }

        public bool AllowCopy(bool allow)
        {
            return true;
        }

        public bool SetSurface(Surface surface)
        {
            this._surface = surface;
            return true;
        }

        public void DrawPreview(object sender,
          DrawEventArgs e)
        {
            if (this._previewObjects.Count >= 1)
            {
                foreach (var rhinoObject in this._previewObjects)
                {
                    var objRef = new ObjRef(rhinoObject);
                    var brep = objRef.Brep();
                    // The first object that yields no Brep ends the whole draw, skipping the
                    // remaining objects and the redraw.
                    if (object.ReferenceEquals(brep, null)) return;
                    // Moves the Brep by the current transform before its wires are drawn in black.
                    brep.Transform(_transform);
                    e.Display.DrawBrepWires(brep,
                        System.Drawing.Color.Black);
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }


        public void HandleMouseMove(object sender,
            GetPointMouseEventArgs e)
        {
            this.UpdateTransform(e.Point);
        }
    }
}
