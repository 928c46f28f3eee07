/*
 * Abstract base for tools that set a distance through a popup and publish the result as events. A
 * mouse-up closes any visible popup, asks the subclass to refresh its preview through
 * UpdatePreview, and calls ShowPopup when ActiveState is true. When the popup closes with OK and a
 * value clearly different from zero, that value becomes Distance and DistanceChanged is raised.
 * SetOrigin moves the work-plane origin before calling CanPick.
 */
using System;
using Rhino;
using Rhino.Geometry;
using Rhino.UI;
using Rhino.Input.Custom;
using System.Windows.Forms;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Input;

namespace ClayTools
{
    public abstract class DistanceTool : StaticPointTool
    {
        protected Point3d anchorPoint;
        protected DisplayBitmap previewBitmap;
        private double m_distance;

        abstract protected void UpdatePreview();

        protected DistanceTool()
        {
        }

        public virtual double Distance
        {
            get
            {
                return m_distance;
            }
            set
            {
                m_distance = value;
            }
        }

        public event EventHandler DistanceChanged;

        public event EventHandler PointPicked;


        public void SetOrigin(Point3d basePoint)
        {
            // Passing Point3d.Unset leaves the current origin in place, but CanPick is still
            // called.
            if (basePoint != Point3d.Unset)
            {
                WorkPlane.Origin = basePoint;
            }

            CanPick();
        }


        internal override void OnMouseUp(object sender, MouseCallbackEventArgs e)
        {
            if (PopupWindow != null)
                if (PopupWindow.Visible) PopupWindow.Close();

            // The preview is refreshed on every mouse-up, even when no popup follows.
            UpdatePreview();

            if (ActiveState)
            {
                ShowPopup(e);
            }

        }

        protected override void OnPopupClosed(object sender, FormClosedEventArgs e)
        {
            // Any result other than OK changes nothing and raises no event.
            if (PopupWindow.DialogResult != DialogResult.OK)
                return;
            
            // A value within model absolute tolerance of zero is dropped. For example, 0.0001 with
            // a tolerance of 0.001 leaves Distance at its last value and fires no event. Negative
            // values beyond tolerance are accepted.
            if (Math.Abs(PopupWindow.Value) > RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
            {
                this.Distance = PopupWindow.Value;
                // Subscribers receive null event args.
                RaiseDistanceChanged(this, null);
            }
        }

        protected void RaiseDistanceChanged( object sender, EventArgs e )
        {
            // The delegate is copied to a local so that a handler removed between the check and
            // the call cannot cause a null invocation.
            EventHandler handler = DistanceChanged;
            if( handler != null )
                handler( sender, e );
        }

        protected void RaisePointPicked(object sender, EventArgs e)
        {
            EventHandler handler = PointPicked;
            if (handler != null)
                handler(sender, e);
        }
    }


}
