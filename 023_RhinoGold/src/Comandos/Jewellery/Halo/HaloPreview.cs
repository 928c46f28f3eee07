using System;
using System.Drawing;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra.Geometry.Halo;

namespace RhinoGold.Comandos.Jewellery.Halo
{
    /// <summary>
    /// Draws the halo being edited in the viewports: its rail, the channel's profile curve, the channel built from
    /// Parameters (Generate) and, when asked, the rail's direction.
    /// </summary>
    internal class HaloPreview : DisplayConduit, IDisposable
    {
        Curve rail, profile;
        Brep channel;
        bool showDirection;
        bool renderOptions = true;

        public event EventHandler OnArrowKeyPress;
        public event EventHandler OnAdvancedHaloChanged;
        public event EventHandler ParametersChanged;

        public HaloParametersChannel Parameters { get; set; }

        public void SetCurves(Curve railCurve, Curve profileCurve)
        {
            rail = railCurve;
            profile = profileCurve;
        }

        public void ChangeRailProfile(Curve railCurve, Curve profileCurve)
        {
            SetCurves(railCurve, profileCurve);
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        /// <summary>Shows the preview; <paramref name="editing"/> is true when an existing halo is being edited.</summary>
        public void InitializeParameters(bool editing)
        {
            Enabled = true;
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        /// <summary>Builds the channel from Parameters for drawing.</summary>
        public void Generate()
        {
            channel = null;
            if (Parameters?.Rail == null) return;
            var halo = new EvroTra.Geometry.Halo.Halo(Parameters);
            halo.Compute();
            channel = halo.Channel;
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        public void PreviewHaloRailDir(bool show)
        {
            showDirection = show;
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        /// <summary>Whether the preview draws with the document's render options (off while a thumbnail is captured).</summary>
        public void UpdateRenderOptionsToRhinoDoc(bool enabled)
        {
            renderOptions = enabled;
        }

        protected override void PostDrawObjects(DrawEventArgs e)
        {
            if (rail != null) e.Display.DrawCurve(rail, Color.Gold, 2);
            if (profile != null) e.Display.DrawCurve(profile, Color.Orange, 2);
            if (channel != null && renderOptions) e.Display.DrawBrepWires(channel, Color.Gray);
            if (showDirection && rail != null)
                e.Display.DrawArrow(new Line(rail.PointAtStart, rail.TangentAtStart * 2.0), Color.Red);
        }

        public void Dispose()
        {
            Enabled = false;
        }
    }
}
