using System.Drawing;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

namespace EvroTra.Gumballs
{
    /// <summary>
    /// Shows the centres of a bounding box's six faces and asks for one. The picked face gives the axis line, from
    /// its centre through the box to the opposite face, and the face's plane, whose normal is that axis.
    /// </summary>
    public class GumballBBPlaneSelector
    {
        BoundingBox m_box = BoundingBox.Empty;
        Line m_line = Line.Unset;
        Plane m_plane = Plane.Unset;
        bool m_enabled;

        public void SetAABB(BoundingBox box)
        {
            m_box = box;
            Enabled = true;
        }

        public bool Enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                if (value) DisplayPipeline.DrawForeground += Draw;
                else DisplayPipeline.DrawForeground -= Draw;
            }
        }

        Point3d[] FaceCenters()
        {
            var c = m_box.Center;
            return new[]
            {
                new Point3d(m_box.Min.X, c.Y, c.Z), new Point3d(m_box.Max.X, c.Y, c.Z),
                new Point3d(c.X, m_box.Min.Y, c.Z), new Point3d(c.X, m_box.Max.Y, c.Z),
                new Point3d(c.X, c.Y, m_box.Min.Z), new Point3d(c.X, c.Y, m_box.Max.Z)
            };
        }

        /// <summary>Asks for a point; the face whose centre is nearest to it is picked.</summary>
        public GetResult Get()
        {
            m_line = Line.Unset;
            var centers = FaceCenters();
            using (var gp = new GetPoint())
            {
                foreach (var p in centers) gp.AddSnapPoint(p);
                var result = gp.Get();
                if (result != GetResult.Point) return result;
                var picked = gp.Point();
                int best = 0;
                for (int i = 1; i < centers.Length; i++)
                    if (centers[i].DistanceTo(picked) < centers[best].DistanceTo(picked)) best = i;
                var from = centers[best];
                var to = centers[best ^ 1];
                if (from.DistanceTo(to) > 0)
                {
                    m_line = new Line(from, to);
                    m_plane = new Plane(from, to - from);
                }
                return result;
            }
        }

        public Line GetLine() { return m_line; }

        public Plane GetSelectedPlane() { return m_plane; }

        void Draw(object sender, DrawEventArgs e)
        {
            foreach (var p in FaceCenters()) e.Display.DrawPoint(p, Color.Black);
        }
    }
}
