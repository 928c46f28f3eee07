using System;
using System.Drawing;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra.Geometry;

namespace EvroTra.Objects
{
    /// <summary>
    /// A profile curve placed on a rail curve at a parameter: the template, centred, is scaled to the parameters' width
    /// and height and stood on the rail's perpendicular frame there. While enabled it is previewed in the views.
    /// </summary>
    public class ProfilePlaceOneRail
    {
        readonly Guid m_railId;
        readonly double m_t;
        bool m_enabled;

        public ProfilePlaceOneRail(Guid railId, double t)
        {
            m_railId = railId;
            m_t = t;
        }

        public RGCurve ProfileTemplateCurve { get; set; }

        public ProfilePlaceOneRailParameters Parameters { get; private set; } = new ProfilePlaceOneRailParameters();

        /// <summary>The placed profile; null until parameters are set.</summary>
        public Curve CurveProfile { get; private set; }

        public void SetParameters(ProfilePlaceOneRailParameters parameters, bool update)
        {
            Parameters = parameters;
            if (update) Compute();
        }

        public bool Enabled
        {
            get { return m_enabled; }
            set { Enable(value); }
        }

        public void Enable(bool enable)
        {
            if (m_enabled == enable) return;
            m_enabled = enable;
            if (enable) DisplayPipeline.PostDrawObjects += Draw;
            else DisplayPipeline.PostDrawObjects -= Draw;
        }

        void Compute()
        {
            CurveProfile = null;
            var rail = RhinoDoc.ActiveDoc.Objects.FindId(m_railId)?.Geometry as Curve;
            var template = ProfileTemplateCurve?.Curve;
            Plane frame;
            if (rail == null || template == null || !rail.PerpendicularFrameAt(m_t, out frame)) return;
            var box = template.GetBoundingBox(true);
            double sx = box.Max.X > box.Min.X ? Parameters.Witdh / (box.Max.X - box.Min.X) : 1;
            double sy = box.Max.Y > box.Min.Y ? Parameters.Height / (box.Max.Y - box.Min.Y) : 1;
            var source = new Plane(box.Center, Vector3d.XAxis, Vector3d.YAxis);
            var profile = template.DuplicateCurve();
            profile.Transform(Transform.PlaneToPlane(source, frame) * Transform.Scale(source, sx, sy, 1));
            CurveProfile = profile;
        }

        void Draw(object sender, DrawEventArgs e)
        {
            if (CurveProfile != null) e.Display.DrawCurve(CurveProfile, Color.Black);
        }
    }
}
