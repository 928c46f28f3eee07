/*
 * Turns a left-button drag in a Rhino viewport into a box selection of SubdivisionMeshObject
 * instances. OnMouseDown stores the press point and OnMouseUp stores the release point.
 * FindpickedBlocks then collects the hit objects, and PickContext builds matching pick settings.
 * Both travel to subscribers through the static PickCompleted event.
 */
using System;
using System.Linq;
using Rhino.UI;
using Rhino.Input.Custom;
using Rhino.Geometry;
using System.Windows.Forms;

namespace ClayTools
{
    class BoxSelectCallback : MouseCallback
    {
        /// <summary>
        /// Holds the one instance Start creates; SetEnabled does nothing until Start has run.
        /// </summary>
        static BoxSelectCallback _mouseCallback;
        Point2d _pt1;
        Point2d _pt2;

        private BoxSelectCallback()
        {
            Enabled = true;
        }

        public static event EventHandler<PickCompletedEventArgs> PickCompleted;

        public static void Start()
        {
            // A second call returns early, so only one callback instance exists.
            if (_mouseCallback != null) return;
            _mouseCallback = new BoxSelectCallback();
        }

        public static void SetEnabled(bool enable)
        {
            if (_mouseCallback == null) return;
            _mouseCallback.Enabled = enable;
        }

        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            // Other buttons return before base.OnMouseDown, leaving _pt1 from the last left press.
            if (e.Button != MouseButtons.Left) return;
            _pt1 = new Point2d(e.ViewportPoint.X, e.ViewportPoint.Y);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            _pt2 = new Point2d(e.ViewportPoint.X, e.ViewportPoint.Y);

            var blockManagers = FindpickedBlocks();
            PickCompletedEventArgs args = new PickCompletedEventArgs()
            {
                Objects = blockManagers.ToArray(),
                Context = PickContext(e)
            };

            // Handlers get the callback instance as sender even though the event is static.
            if (PickCompleted != null) PickCompleted(this, args);
        }

        PickContext PickContext(MouseCallbackEventArgs e)
        {
            Line line;
            e.View.ActiveViewport.GetFrustumLine(_pt1.X, _pt1.Y, out line);

            // Dragging right to left gives a crossing pick and left to right a window pick:
            // pressing at X 300 and releasing at X 100 gives CrossingPick.
            PickStyle pickStyle =  _pt1.X > _pt2.X ? PickStyle.CrossingPick : PickStyle.WindowPick;
            PickMode pickMode = e.View.ActiveViewport.DisplayMode.WireframePipelineRequired 
                ? PickMode.Wireframe : PickMode.Shaded;

            PickContext pickContext = new PickContext()
            {
                PickLine = line,
                PickStyle = pickStyle,
                PickMode = pickMode,
                View = e.View
            };

            // Width and height are release minus press, so a drag from (100, 50) to (300, 150)
            // gives a 200 by 100 rectangle anchored at the press point.
            var pickRect = new System.Drawing.Rectangle((int)_pt1.X, (int)_pt1.Y,
                (int)(_pt2.X-_pt1.X), (int)(_pt2.Y-_pt1.Y));


            Transform  xform = pickContext.View.ActiveViewport.GetPickTransform(pickRect);
            pickContext.SetPickTransform(xform);

            return pickContext;
        }

        System.Collections.Generic.List<SubdivisionMeshObject> FindpickedBlocks()
        {
            Line line1; 
            // Each frustum line runs near to far through one drag corner, and together they give
            // the four points that size the box.
            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetFrustumLine(_pt1.X, _pt1.Y, out line1);
            Line line2;
            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetFrustumLine(_pt2.X, _pt2.Y, out line2);

            var dir = Vector3d.CrossProduct(Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp,
                Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraDirection);
            // The plane's Y axis is the camera up vector and its X axis is perpendicular to up and
            // view direction, so the fitted box lines up with the screen.
            var plane = new Plane(Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation,
                dir, Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp);
            var box = new Box(plane, new Point3d[] { line1.From, line1.To, line2.From, line2.To});
            var boxMesh = Mesh.CreateFromBox(box, 1, 1, 1);

            var objects = Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SubdivisionMeshObject));
            System.Collections.Generic.List<SubdivisionMeshObject> blocks = new System.Collections.Generic.List<SubdivisionMeshObject>();
            foreach (var item in objects.ToArray())
            {
                var blockMesh = item.Geometry as Mesh;
                if (blockMesh != null && boxMesh != null)
                {
                    // A mesh counts as picked when it crosses the box surface; with no crossing,
                    // it counts only when its first vertex lies inside the box.
                    if (!Rhino.Geometry.Intersect.Intersection.MeshMeshFast(boxMesh, blockMesh).Any())
                    {
                        if(!blockMesh.Vertices.Any())continue;
                        if (!box.Contains(blockMesh.Vertices[0])) continue;
                    }

                    var block = item as SubdivisionMeshObject;
                    if (block != null)
                        blocks.Add(block);
                }
            }

            return blocks;
        }
    }
}
