using System;
using Rhino;
using Rhino.Display;
using Rhino.FileIO;
using Rhino.Geometry;
using EvroTra;

namespace CommonSkin.Tripod
{
    /// <summary>
    /// Single display conduit shared by every skin; the private constructor and static members keep
    /// exactly one instance.
    /// </summary>
    public class Tripod : DisplayConduit, IDisposable
    {
        private const string TECH_REPORT = "Tech Report";

        private static Tripod _instance;

        private AxisSystem _nAxes;

        private Tripod()
        {
        }

        #region Privates

        public static bool Enabled
        {
            get { return _instance != null && _instance.GetEnable(); }
            set
            {
                // Created on first use, so setting Enabled before SetTripod leaves TripodGeometry
                // null until a tripod is assigned.
                if (_instance == null)
                    _instance = new Tripod();
                _instance.SetEnable(value);
            }
        }

        private TripodGeometry TripodGeometry { get; set; }

        public static void SetTripod(TripodGeometry tripodGeometry)
        {
            if (_instance == null)
                _instance = new Tripod();

            // Persists the chosen name so the same tripod can be reloaded by name.
            RhinoGoldSettings.Settings.TripodName = tripodGeometry.Name;
            _instance.TripodGeometry = tripodGeometry;
            // Dropping the axis system forces it to be rebuilt, because it caches the old
            // geometry's bounding box.
            _instance._nAxes = null;

            //RH-49561:Sync tripod visibility between skins
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        public static void SetTripod(string tripodName)
        {
            if (string.IsNullOrEmpty(tripodName))
                tripodName = "Ring";

            SetTripod(new TripodGeometry(tripodName));
        }

        public void Dispose()
        {
            SetEnable(false);
            TripodGeometry = null;
        }

        #region Conduit

        protected override void CalculateBoundingBox(CalculateBoundingBoxEventArgs e)
        {
            if (!Enabled || TripodGeometry == null)
                return;

            // Built lazily because it needs a DisplayPipeline, which exists only during drawing.
            if (_nAxes == null)
                _nAxes = new AxisSystem(e.Display, TripodGeometry);

            // Recomputed on every pass because the corner position and pixel scale change with
            // each zoom, pan or resize.
            _nAxes.ComputeScaleFactor(e.Display);

            var projectTr = _nAxes.GettripodTransform(15.0);

            // The push and pop must stay paired, or the transform leaks into later drawing in the
            // same pipeline.
            e.Display.PushModelTransform(projectTr);
            // Includes the transformed box so the tripod is not clipped by the near and far
            // planes.
            e.IncludeBoundingBox(TripodGeometry.GetBoundingBox());
            e.Display.PopModelTransform();
            base.CalculateBoundingBox(e);
        }

        protected override void DrawOverlay(DrawEventArgs e)
        {
            //RH-32134 RhinoGold: Tripod shows on rendered viewport
            //Do not show on Rendered or Raytraced viewports, since the tripod is not STD
            if (!RhinoGoldSettings.Settings.ShowTripod ||
                (RhinoApp.Version.Major == 6 && (e.Display.DisplayPipelineAttributes.EnglishName == "Rendered" || e.Display.DisplayPipelineAttributes.EnglishName == "Raytraced")) ||
                e.Display.IsPrinting || e.Viewport.Name == TECH_REPORT || TripodGeometry == null)
                return;

            if (_nAxes == null)
                _nAxes = new AxisSystem(e.Display, TripodGeometry);

            _nAxes.ComputeScaleFactor(e.Display);

            var projectTr = _nAxes.GettripodTransform(15.0);

            e.Display.PushModelTransform(projectTr);

            // Count returns -1 when meshes and materials differ in number, so the loop then draws
            // nothing.
            for (int i = 0; i < TripodGeometry.Count(); i++)
            {
                e.Display.DrawMeshShaded(TripodGeometry.Meshes[i], TripodGeometry.Materials[i]);
            }

            e.Display.PopModelTransform();
            base.DrawOverlay(e);
        }

        #endregion

        private bool GetEnable()
        {
            return base.Enabled;
        }

        private void SetEnable(bool value)
        {
            // Avoids re-setting the base Enabled when the value is unchanged.
            if (base.Enabled == value)
                return;

            base.Enabled = value;
        }
        #endregion
    }
}
