using System;
using Rhino.Display;

namespace EvroTra.Display.Tripod
{
    /// <summary>
    /// Display conduit that draws the tripod meshes in the viewport overlay; Dispose only disables
    /// the conduit and drops the geometry reference.
    /// </summary>
    public class Tripod : DisplayConduit, IDisposable
    {
        public Tripod(TripodGeometry tripodGeometry, bool state)
        {
            TripodGeometry = tripodGeometry;
            Enabled = state;
        }

        #region Members
        private TripodGeometry TripodGeometry { get; set; } //Our geometry
        AxisSystem _mAxisSystem; 
        #endregion

        #region Methods
        public void SetUp(bool state)
        {
            Enabled = state;
        }

        public void Dispose()
        {
            Enabled = false;
            TripodGeometry = null;
        }

        #endregion

        #region Events
        protected override void CalculateBoundingBox(CalculateBoundingBoxEventArgs e)
        {
            //Do not allow bounding box calculations of hidden objects
            if (!Enabled)
                return;

            base.CalculateBoundingBox(e);
        }

        //Most important method
        protected override void DrawOverlay(DrawEventArgs e)
        {
            if (!RhinoGoldSettings.Settings.ShowTripod)
                return;
            if(e.Display.IsPrinting) //Do not print
                return;

            // The axis system is built once from the first display pipeline and reused for every
            // later redraw.
            if (_mAxisSystem == null)
            {
                _mAxisSystem = new AxisSystem(e.Display, TripodGeometry);
            }

            //We want to recalculate tripod size to always keep tripod at the same size.
            _mAxisSystem.ComputeScaleFactor(e.Display);

            //Compute tripod transformation by creating 3dPoint in the origin cso and moving it to the lower corner of the viewport cso
            var tripodTransformation = _mAxisSystem.GettripodTransform(15);

            //Create a temporal matrix which makes the further drawing of the tripod easier
            e.Display.PushModelTransform(tripodTransformation);

            //Draw the meshes with the corresponding colors with our temporal matrix
            for (int i = 0; i < TripodGeometry.Count(); i++)
                e.Display.DrawMeshShaded(TripodGeometry.Meshes[i], TripodGeometry.Materials[i]);

            //Flush the modified matrix so it will no longer work the next time the event is called.
            e.Display.PopModelTransform();

            base.DrawOverlay(e);
        }
        #endregion
    }
    
}
