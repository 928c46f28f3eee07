using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra.Geometry;
using EvroTra.Gumballs;

namespace EvroTra.UI.Geometry
{
    /// <summary>
    /// The editor of one bezel in the viewports: handles for the wall's height and its top and bottom
    /// thickness, the wall's profile drawn on the gem, the side bumps switched on and off, and the cutters.
    /// Every change rebuilds the bezel and is announced through the static BezelModified events (start,
    /// each step, end) with the new parameters and the gem's width.
    /// </summary>
    public class BezelUI : IDisposable
    {
        public static event EventHandler<NewBezelParametersArgs> BezelModified;
        public static event EventHandler<NewBezelParametersArgs> BezelModifiedEnd;
        public static event EventHandler<NewBezelParametersArgs> BezelModifiedStart;

        private readonly List<Gumball1D> profileGumballs = new List<Gumball1D>();
        private Gumball1D heightGumball, topWidthGumball, bottomWidthGumball;
        private bool profileGumballsEnabled, cutterGumballsEnabled;

        public BezelUI()
        {
            Empty = true;
        }

        public BezelUI(NewBezel bezel)
        {
            Bezel = bezel;
            Draw = true;
            CreateGumballs();
        }

        public NewBezel Bezel { get; private set; }
        public bool Empty { get; private set; }
        public bool Draw { get; set; }
        public bool DrawCutters { get; set; }
        public bool OnGumball => profileGumballs.Any(g => g.IsDragging);

        private double GemWidth => Bezel?.Gem?.GetX() ?? 1.0;
        private Plane GemPlane => Bezel?.Gem?.GetPlane() ?? Plane.WorldXY;
        private NewBezelParameters P => Bezel.Parameters;

        private static IEnumerable<Point2d> Points(NewBezelParameters p) => new[] { p.P1, p.P2, p.P3, p.P4, p.P5, p.P6 };

        /// <summary>Rebuilds the bezel on its gem with new parameters and moves the handles to them.</summary>
        public void Update(NewBezelParameters parameters)
        {
            if (Empty || parameters == null) return;
            Bezel = new NewBezel(Bezel.Gem, new NewBezelParameters(parameters));
            PlaceGumballs();
        }

        private void Apply(NewBezelParameters parameters, EventHandler<NewBezelParametersArgs> raise)
        {
            Update(parameters);
            raise?.Invoke(this, new NewBezelParametersArgs { Parameters = new NewBezelParameters(P), XFactor = GemWidth });
        }

        private static NewBezelParameters Map(NewBezelParameters p, Func<Point2d, Point2d> f)
        {
            var q = new NewBezelParameters(p);
            q.P1 = f(p.P1); q.P2 = f(p.P2); q.P3 = f(p.P3); q.P4 = f(p.P4); q.P5 = f(p.P5); q.P6 = f(p.P6);
            return q;
        }

        /// <summary>Sets the wall's total height (mm) as the panel reads it, the top of P2, P3 plus the depth of P4, P5, scaling the profile about the girdle.</summary>
        public void SetNewHeight(double height)
        {
            if (Empty || height <= 0) return;
            double total = Math.Max(P.P2.Y, P.P3.Y) + Math.Abs(Math.Min(P.P4.Y, P.P5.Y));
            if (total <= 0) return;
            double k = height / GemWidth / total;
            Apply(Map(P, q => new Point2d(q.X, q.Y * k)), BezelModified);
        }

        /// <summary>Sets the height (mm, from the girdle) of the points above the girdle.</summary>
        public void SetNewTopMiddleHeight(double height)
        {
            if (Empty) return;
            double top = height / GemWidth;
            Apply(Map(P, q => q.Y > 0 ? new Point2d(q.X, top) : q), BezelModified);
        }

        /// <summary>Sets the depth (mm, below the girdle) of the points below the girdle.</summary>
        public void SetNewBottomMiddleHeight(double depth)
        {
            if (Empty) return;
            double bottom = -Math.Abs(depth) / GemWidth;
            Apply(Map(P, q => q.Y < 0 ? new Point2d(q.X, bottom) : q), BezelModified);
        }

        private void SetWidth(double width, Func<Point2d, bool> side)
        {
            if (Empty || width <= 0) return;
            var pts = Points(P).Where(side).ToList();
            if (pts.Count == 0) return;
            double inner = pts.Min(q => q.X), outer = inner + width / GemWidth;
            double oldOuter = pts.Max(q => q.X);
            Apply(Map(P, q => side(q) && q.X >= oldOuter - 1e-9 ? new Point2d(outer, q.Y) : q), BezelModified);
        }

        /// <summary>Sets the wall's thickness (mm) above the girdle.</summary>
        public void SetWidthTop(double width) => SetWidth(width, q => q.Y >= 0);

        /// <summary>Sets the wall's thickness (mm) below the girdle.</summary>
        public void SetWidthBottom(double width) => SetWidth(width, q => q.Y < 0);

        /// <summary>Switches a side's bump on (half way along the side) or off; returns whether it is now on.</summary>
        public bool EnableIntermediatePoint(IntermediatePoint point, bool enable)
        {
            if (Empty) return false;
            var q = new NewBezelParameters(P);
            Point2d Mid(Point2d a, Point2d b) => new Point2d((a.X + b.X) / 2, (a.Y + b.Y) / 2);
            switch (point)
            {
                case IntermediatePoint.Top: case IntermediatePoint.TopCorner: case IntermediatePoint.IntermediatePointTop:
                    q.TopBump = enable ? Mid(q.P4, q.P5) : Point2d.Unset; break;
                case IntermediatePoint.Out: case IntermediatePoint.MiddlePoint: case IntermediatePoint.IntermediatePointMiddle:
                    q.OutSideBump = enable ? Mid(q.P3, q.P4) : Point2d.Unset; break;
                case IntermediatePoint.Bottom: case IntermediatePoint.BottomCorner: case IntermediatePoint.IntermediatePointBottom:
                    q.BottomBump = enable ? Mid(q.P1, q.P2) : Point2d.Unset; break;
                default:
                    q.InSideBump = enable ? Mid(q.P6, q.P1) : Point2d.Unset; break;
            }
            Apply(q, BezelModifiedEnd);
            return enable;
        }

        /// <summary>Takes new cutter settings (sizes in mm) and rebuilds the cutters.</summary>
        public void UIParametersChange(NewCutterParameters cutters)
        {
            if (Empty) return;
            var q = new NewBezelParameters(P) { Cutters = cutters == null ? null : new NewCutterParameters(cutters) };
            // The panel gives the width, height and height position in mm; the bezel holds them in gem widths.
            if (q.Cutters != null) { q.Cutters.Width /= GemWidth; q.Cutters.Heigth /= GemWidth; q.Cutters.Position.Y /= GemWidth; }
            Apply(q, BezelModifiedEnd);
        }

        public void EnableProfileGumballs(bool enable)
        {
            profileGumballsEnabled = enable;
            foreach (Gumball1D g in profileGumballs) g.Enabled = enable && !Empty;
        }

        public void EnableCutterGumballs(bool enable)
        {
            cutterGumballsEnabled = enable;
            DrawCutters = enable;
        }

        /// <summary>The wall's profile (and its bumps) drawn on the gem, in the gem's XZ plane.</summary>
        public void OverlayDraw(DrawEventArgs e)
        {
            if (Empty || !Draw) return;
            Plane plane = GemPlane;
            double s = GemWidth;
            var pts = Points(P).Select(q => plane.PointAt(q.X * s, 0, q.Y * s)).ToList();
            pts.Add(pts[0]);
            e.Display.DrawPolyline(pts, Color.Orange, 2);
            foreach (Point2d bump in new[] { P.TopBump, P.OutSideBump, P.BottomBump, P.InSideBump })
                if (bump.IsValid) e.Display.DrawPoint(plane.PointAt(bump.X * s, 0, bump.Y * s), Color.Orange);
        }

        public void ComputeBoundingBox(CalculateBoundingBoxEventArgs e)
        {
            if (Empty || Bezel.Geometry == null) return;
            e.IncludeBoundingBox(Bezel.Geometry.GetBoundingBox(false));
        }

        private void CreateGumballs()
        {
            heightGumball = new Gumball1D(GemPlane.Origin, GemPlane.ZAxis, Gumball1D.Gumball1DMode.Length);
            topWidthGumball = new Gumball1D(GemPlane.Origin, GemPlane.XAxis, Gumball1D.Gumball1DMode.Length);
            bottomWidthGumball = new Gumball1D(GemPlane.Origin, -GemPlane.XAxis, Gumball1D.Gumball1DMode.Length);
            profileGumballs.AddRange(new[] { heightGumball, topWidthGumball, bottomWidthGumball });
            foreach (Gumball1D g in profileGumballs)
                g.OnStartModification += (s, e) => BezelModifiedStart?.Invoke(this, new NewBezelParametersArgs { Parameters = new NewBezelParameters(P), XFactor = GemWidth });
            heightGumball.OnChange += (s, e) => { double min = Points(P).Min(q => q.Y) * GemWidth; SetNewHeight(heightGumball.Distance - min); BezelModifiedEnd?.Invoke(this, new NewBezelParametersArgs { Parameters = new NewBezelParameters(P), XFactor = GemWidth }); };
            topWidthGumball.OnChange += (s, e) => { SetWidthTop(topWidthGumball.Distance - Points(P).Where(q => q.Y >= 0).Min(q => q.X) * GemWidth); BezelModifiedEnd?.Invoke(this, new NewBezelParametersArgs { Parameters = new NewBezelParameters(P), XFactor = GemWidth }); };
            bottomWidthGumball.OnChange += (s, e) => { SetWidthBottom(bottomWidthGumball.Distance - Points(P).Where(q => q.Y < 0).DefaultIfEmpty(P.P1).Min(q => q.X) * GemWidth); BezelModifiedEnd?.Invoke(this, new NewBezelParametersArgs { Parameters = new NewBezelParameters(P), XFactor = GemWidth }); };
            PlaceGumballs();
        }

        private void PlaceGumballs()
        {
            if (heightGumball == null) return;
            double s = GemWidth;
            heightGumball.Distance = Points(P).Max(q => q.Y) * s;
            topWidthGumball.Distance = Points(P).Where(q => q.Y >= 0).DefaultIfEmpty(P.P4).Max(q => q.X) * s;
            bottomWidthGumball.Distance = Points(P).Where(q => q.Y < 0).DefaultIfEmpty(P.P1).Max(q => q.X) * s;
        }

        public void Dispose()
        {
            foreach (Gumball1D g in profileGumballs) g.Dispose();
            profileGumballs.Clear();
        }
    }
}
