/*
 * Handles a left mouse press in a Rhino view by casting a line through the clicked pixel and
 * raising ObjectPicked for the first document object with Brep geometry that the line meets. Shift
 * alone asks to append to the selection and Control alone asks to replace it. A click that meets
 * no Brep still raises the event, with no ObjectId set.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.UI;
using System;
using System.Windows.Forms;

namespace Icons
{
    class BrepPickCallback : Rhino.UI.MouseCallback
    {
        #region Constructor
        public BrepPickCallback()
        {
            // A MouseCallback gets mouse events only while Enabled, so listening starts as soon as
            // the object is constructed.
            Enabled = true;
        }
        #endregion

        #region Event
        public event EventHandler<PickEventArgs> ObjectPicked;
        #endregion

        #region Method
        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;

            System.Drawing.Point point = e.ViewportPoint;

            Line line;
            // The frustum line runs from the near clipping plane to the far one through the
            // clicked pixel.
            bool bSuccess = e.View.ActiveViewport.GetFrustumLine(point.X, point.Y, out line);
            NurbsCurve crvLine = line.ToNurbsCurve();

            Curve[] curves;
            Point3d[] points;

            // Objects are tested in document table order, so the first one hit is picked, not the
            // one nearest the camera.
            foreach (Rhino.DocObjects.RhinoObject obj in Rhino.RhinoDoc.ActiveDoc.Objects)
            {
                if (obj.Geometry is Brep)
                {
                    Intersection.CurveBrep(crvLine, obj.Geometry as Brep, Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, out curves, out points);
                    // Any overlap curve or any intersection point counts as a hit.
                    if (curves.Length > 0 || points.Length > 0)
                    {
                        PickEventArgs m = new PickEventArgs() { ObjectId = obj.Id };
                        if (Control.ModifierKeys == Keys.Shift)
                            m.Mode = PickEventArgs.PickMode.Append;

                        if (Control.ModifierKeys == Keys.Control)
                            m.Mode = PickEventArgs.PickMode.Replace;

                        if (ObjectPicked != null)
                            ObjectPicked(this, m);

                        return;
                    }
                }
            }

            // Mode keeps its default Replace, the enum's first value, when no modifier is held or
            // when Shift and Control are held together.
            PickEventArgs me = new PickEventArgs();
            if (Control.ModifierKeys == Keys.Shift)
                me.Mode = PickEventArgs.PickMode.Append;

            if (Control.ModifierKeys == Keys.Control)
                me.Mode = PickEventArgs.PickMode.Replace;

            if (ObjectPicked != null)
                ObjectPicked(this, me);

            base.OnMouseUp(e);
        }
        #endregion
    }

    internal class PickEventArgs : EventArgs
    {
        internal enum PickMode
        {
            Replace,
            Append
        }
        internal Guid ObjectId;
        internal PickMode Mode;
    }
}
