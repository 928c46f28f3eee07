using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A ring built from its parameters on a plane (the finger axis is the plane's normal): around the finger circle the band is
    /// Top thick at the top, Bottom thick at the bottom and Lateral thick at the sides (a smooth blend between them), and its width
    /// goes from SideTop at the top to SideBottom at the bottom, as the side curve (the ring seen from the side) runs. On the band
    /// stands a cap shaped by the top, side and bottom profiles, as high as their profile heights; the comfort rounds the inside,
    /// the main angle turns the ring about the finger axis and the local angle leans each section. Changing the parameters
    /// rebuilds the ring and raises OnChange.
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
                // The ring is turned by the main angle about the finger axis.
                double angle = 2 * Math.PI * i / Sections + p.AngleMain;
                double at = 2 * Math.PI * i / Sections;
                // 0 at the top of the ring (the plane's Y axis), 1 at the bottom.
                double down = (1 - Math.Cos(at)) / 2;
                double side = Math.Abs(Math.Sin(at));
                double thickness = (p.Top * (1 - down) + p.Bottom * down) * (1 - side) + p.Lateral * side;
                // The profiles' cap stands on the band, as high as the profile heights there.
                double height = (p.ProfileTopHeight * (1 - down) + p.ProfileBottomHeight * down) * (1 - side) + p.ProfileSideHeight * side;
                // The side curve (the ring seen from the side, top to bottom) sets how the width goes from SideTop to SideBottom.
                double spread = SideSpread(p.SideCurve?.GetCentredHorizontalCurve(false), down);
                double width = p.SideTop * spread + p.SideBottom * (1 - spread);
                Vector3d outward = Origin.XAxis * Math.Sin(angle) + Origin.YAxis * Math.Cos(angle);
                Point3d inner = Origin.Origin + outward * radius;
                var section = new Plane(inner, outward, Origin.ZAxis);
                // The local angle leans the section about the ring's running direction.
                section.Rotate(p.AngleLocal, section.ZAxis);
                var points = new List<Point3d>();
                for (int k = 0; k <= Steps; k++)
                {
                    // The comfort rounds the inside: its edges stand off the finger by the comfort, its middle touches it.
                    double s = (double)k / Steps;
                    points.Add(section.PointAt(p.Comfort * (1 - Math.Sin(Math.PI * s)), width * (s - 0.5)));
                }
                for (int k = Steps; k >= 0; k--)
                {
                    double s = (double)k / Steps;
                    double cap = ((Cap(p.ProfileTop, s) * (1 - down) + Cap(p.ProfileBottom, s) * down) * (1 - side) + Cap(p.ProfileSide, s) * side) * height;
                    points.Add(section.PointAt(thickness + cap, width * (s - 0.5)));
                }
                points.Add(points[0]);
                sections.Add(new Polyline(points).ToNurbsCurve());
            }
            Brep[] loft = Brep.CreateFromLoft(sections, Point3d.Unset, Point3d.Unset, LoftType.Normal, true);
            BrepRing = loft != null && loft.Length > 0 ? loft[0] : null;
        }

        const int Steps = 12;

        /// <summary>The side curve's reach (0 at its left, 1 at its right) at the height <paramref name="down"/> (0 its top, 1 its
        /// bottom); without a curve it goes straight from 1 at the top to 0 at the bottom.</summary>
        static double SideSpread(Curve curve, double down)
        {
            if (curve == null) return 1 - down;
            BoundingBox box = curve.GetBoundingBox(true);
            double y = box.Max.Y - down * (box.Max.Y - box.Min.Y);
            Point3d near = Point3d.Unset;
            foreach (double t in curve.DivideByCount(64, true))
            {
                Point3d q = curve.PointAt(t);
                if (!near.IsValid || Math.Abs(q.Y - y) < Math.Abs(near.Y - y) - 1e-9 || (Math.Abs(q.Y - near.Y) < 1e-9 && q.X > near.X)) near = q;
            }
            return box.Max.X > box.Min.X ? (near.X - box.Min.X) / (box.Max.X - box.Min.X) : 1;
        }

        /// <summary>The profile's top line across its width (<paramref name="s"/> 0 to 1): 1 at its highest, 0 at its middle
        /// height; a flat top (1) without a profile.</summary>
        static double Cap(RGCurve profile, double s)
        {
            Curve curve = profile?.GetCentredHorizontalCurve(true);
            if (curve == null) return 1;
            BoundingBox box = curve.GetBoundingBox(true);
            double x = box.Min.X + s * (box.Max.X - box.Min.X);
            double top = 0;
            Point3d[] q = curve.DivideByCount(64, true).Select(curve.PointAt).ToArray();
            for (int k = 0; k < q.Length; k++)
            {
                Point3d a = q[k], b = q[(k + 1) % q.Length];
                if ((a.X - x) * (b.X - x) > 0 || a.X == b.X && a.X != x) continue;
                double y = a.X == b.X ? Math.Max(a.Y, b.Y) : a.Y + (b.Y - a.Y) * (x - a.X) / (b.X - a.X);
                top = Math.Max(top, box.Max.Y > 0 ? y / box.Max.Y : 1);
            }
            return top;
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
