using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry.Cabochon
{
    /// <summary>
    /// Builds a cabochon from its parameters: a loft through its outline at the bottom, the girdle and
    /// the dome, closed at the top of the dome.
    /// </summary>
    public class Cabochon
    {
        public Cabochon() : this(new CabochonParamaters()) { }

        public Cabochon(CabochonParamaters parameters)
        {
            Parameters = parameters;
        }

        public CabochonParamaters Parameters { get; set; }

        public Brep Brep { get; private set; }

        /// <summary>The outline at height z, its half sizes scaled by factor.</summary>
        Curve Outline(double z, double factor)
        {
            var p = Parameters;
            double a = p.X / 2.0 * factor;
            double b = (p.CabType == CabochonType.Round ? p.X : p.Y) / 2.0 * factor;
            var pts = new List<Point3d>();
            const int n = 32;
            for (int i = 0; i <= n; i++)
            {
                double t = 2 * Math.PI * i / n;
                double c = Math.Cos(t), s = Math.Sin(t);
                double x = a * c, y = b * s;
                if (p.CabType == CabochonType.Cushion)
                {
                    // A superellipse of exponent 4: straight sides with rounded corners.
                    x = a * Math.Sign(c) * Math.Sqrt(Math.Abs(c));
                    y = b * Math.Sign(s) * Math.Sqrt(Math.Abs(s));
                }
                else if (p.CabType == CabochonType.Marquise)
                {
                    // Pointed at both ends of the X axis.
                    y = b * s * Math.Abs(s);
                }
                pts.Add(p.Plane.PointAt(x, y, z));
            }
            return Curve.CreateInterpolatedCurve(pts, 3);
        }

        public void Compute()
        {
            var p = Parameters;
            Brep = null;
            if (p == null || p.X <= 0 || (p.CabType != CabochonType.Round && p.Y <= 0)) return;
            var sections = new List<Curve>();
            double half = p.X / 2.0;
            if (p.BottomHeight > 0)
            {
                double angle = Math.Max(1.0, Math.Min(89.0, p.BottomAngle)) * Math.PI / 180.0;
                double inset = Math.Min(half * 0.9, p.BottomHeight / Math.Tan(angle));
                sections.Add(Outline(-p.BottomHeight, (half - inset) / half));
            }
            sections.Add(Outline(0, 1));
            sections.Add(Outline(p.GirdleHeight, 1));
            double dome = Math.Max(0, p.Z - p.GirdleHeight);
            for (int k = 1; k < 4; k++)
            {
                double phi = Math.PI / 2 * k / 4;
                sections.Add(Outline(p.GirdleHeight + dome * Math.Sin(phi), Math.Cos(phi)));
            }
            var lofts = Brep.CreateFromLoft(sections, Point3d.Unset, p.Plane.PointAt(0, 0, p.GirdleHeight + dome), LoftType.Normal, false);
            if (lofts != null && lofts.Length > 0) Brep = lofts[0];
        }
    }
}
