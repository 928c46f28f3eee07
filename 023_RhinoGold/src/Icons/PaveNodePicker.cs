/*
 * Lets the user click on a pave object's user mesh to add stone nodes. The constructor constrains
 * a GetPoint to the mesh and wires its events. RunPicker then loops on Get while points arrive,
 * and each click calls EditAddNode on the shared AdvancedPave with the current radius while a
 * preview circle follows the cursor. Dispose ends a picker that is still running before releasing
 * the GetPoint.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Geometry.Pave;
namespace Icons
{
    class PaveNodePicker : System.IDisposable
    {
        private readonly GetPoint getPoint;
        private readonly Mesh mesh;
        public double Radius;
        public double OuterOffset;
        private readonly AdvancedPave pave;
        private bool running;

        public PaveNodePicker(AdvancedPave advancedPave, double diameter, double offset)
        {
            mesh = advancedPave.UserMesh;
            pave = advancedPave;
            // Stored as a radius: a diameter of 2.0 gives a Radius of 1.0, which is used for both
            // the preview circle and the added node.
            Radius = diameter / 2.0;
            OuterOffset = offset;
            getPoint = new GetPoint();
            var _ = getPoint.Constrain(mesh, false);
            getPoint.DynamicDraw += OnDynamicDraw;
            getPoint.MouseMove += OnMouseMove;
            getPoint.MouseDown += OnMouseDown;
            getPoint.AcceptNothing(true);
        }

        private void OnMouseDown(object sender, GetPointMouseEventArgs e)
        {
            // Clicks are ignored while pave.Working is true, so no node is added during that time.
            if (!pave.Working)
                pave.EditAddNode(e.Point, Radius);
        }

        private void OnMouseMove(object sender, GetPointMouseEventArgs e)
        {
        }

        private void OnDynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            e.Display.DrawPoint(e.CurrentPoint, PointStyle.X, 2, System.Drawing.Color.Honeydew);
            // Returns null when the cursor point is more than 0.1 from the mesh, and then only the
            // X marker is drawn.
            var closestMeshPoint = mesh.ClosestMeshPoint(e.CurrentPoint, .1);
            if (closestMeshPoint != null)
            {
                var faceIndex = closestMeshPoint.FaceIndex;
                var plane = new Plane(e.CurrentPoint, mesh.FaceNormals[faceIndex]);
                e.Display.DrawCircle(new Circle(plane, Radius), Rhino.ApplicationSettings.AppearanceSettings.TrackingColor);
                if (OuterOffset > 0.0)
                {
                    e.Display.DrawCircle(new Circle(plane, Radius + OuterOffset), System.Drawing.Color.PapayaWhip);
                }
            }
        }

        public void RunPicker()
        {
            running = true;
            try
            {
                GetResult result = getPoint.Get(true);
                RhinoDoc.ActiveDoc.Views.Redraw();
                // Any result other than a point, such as Enter accepted through AcceptNothing or a
                // cancel, ends the loop. Exceptions are swallowed so that running is always reset
                // afterwards.
                while (result == GetResult.Point)
                {
                    result = getPoint.Get(true);
                    RhinoDoc.ActiveDoc.Views.Redraw();
                    var _ = RhinoApp.ReleaseMouseCapture();
                }
            }
            catch
            {
            }
            running = false;
        }
        public void Dispose()
        {
            if (running)
                RhinoApp.SendKeystrokes(StringTable2.ReadString(46668), true);
            getPoint.Dispose();
        }
    }
}
