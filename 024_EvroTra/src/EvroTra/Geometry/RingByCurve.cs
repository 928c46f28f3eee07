using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A ring built from its parameters on a plane (the finger axis is the plane's normal): around the finger circle the band is
    /// Top thick at the top, Bottom thick at the bottom and Lateral thick at the sides (a smooth blend between them), and its width
    /// goes from SideTop at the top to SideBottom at the bottom. Changing the parameters rebuilds the ring and raises OnChange.
    /// </summary>
    public class RingByCurve
    {
        const int Sections = 16;
        RingByCurveParameters parameters;

        public RingByCurve()
            : this(new RingByCurveParameters(), Plane.WorldXY)
        {
        }

        public RingByCurve(RingByCurveParameters parameters, Plane origin)
        {
            Origin = origin;
            SecondRing = new SecondRingPreview(this);
            Parameters = parameters;
        }

        public event EventHandler OnChange;

        public Plane Origin { get; set; }
        public string Region { get; set; }
        public string Size { get; set; }
        public Brep BrepRing { get; private set; }

        /// <summary>The preview of the second ring curve on the ring while it is edited.</summary>
        public SecondRingPreview SecondRing { get; private set; }

        public RingByCurveParameters Parameters
        {
            get { return parameters; }
            set
            {
                parameters = value;
                Compute();
                OnChange?.Invoke(this, EventArgs.Empty);
            }
        }

        void Compute()
        {
            BrepRing = null;
            RingByCurveParameters p = parameters;
            if (p == null || p.Diameter <= 0) return;
            double radius = p.Diameter / 2;
            var sections = new List<Curve>();
            for (int i = 0; i < Sections; i++)
            {
                double angle = 2 * Math.PI * i / Sections;
                // 0 at the top of the ring (the plane's Y axis), 1 at the bottom.
                double down = (1 - Math.Cos(angle)) / 2;
                double side = Math.Abs(Math.Sin(angle));
                double thickness = (p.Top * (1 - down) + p.Bottom * down) * (1 - side) + p.Lateral * side;
                double width = p.SideTop * (1 - down) + p.SideBottom * down;
                Vector3d outward = Origin.XAxis * Math.Sin(angle) + Origin.YAxis * Math.Cos(angle);
                Point3d inner = Origin.Origin + outward * radius;
                var section = new Plane(inner + outward * (thickness / 2), outward, Origin.ZAxis);
                sections.Add(new Rectangle3d(section, new Interval(-thickness / 2, thickness / 2), new Interval(-width / 2, width / 2)).ToPolyline().ToNurbsCurve());
            }
            Brep[] loft = Brep.CreateFromLoft(sections, Point3d.Unset, Point3d.Unset, LoftType.Normal, true);
            BrepRing = loft != null && loft.Length > 0 ? loft[0] : null;
        }

        /// <summary>Draws the second ring curve, placed on the front of the ring, while enabled.</summary>
        public class SecondRingPreview : DisplayConduit
        {
            readonly RingByCurve ring;

            internal SecondRingPreview(RingByCurve ring)
            {
                this.ring = ring;
            }

            public bool Enable
            {
                get { return Enabled; }
                set { Enabled = value; }
            }

            protected override void PostDrawObjects(DrawEventArgs e)
            {
                Curve curve = ring.parameters?.SecondRingCurve?.Curve;
                if (curve != null) e.Display.DrawCurve(curve, System.Drawing.Color.DarkOrange, 2);
            }
        }
    }
}
