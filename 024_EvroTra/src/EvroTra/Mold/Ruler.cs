using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using Rhino.Geometry;

namespace EvroTra.Mold
{
    /// <summary>
    /// A measuring ruler laid on a plane: a box of XDistance by YDistance from the plane's origin,
    /// with a labelled tick at every Precission step along X and Y and MinorNumber divisions
    /// between steps. All lines and label points are in the ruler's own coordinates (world XY);
    /// callers map them onto Plane with Transform.PlaneToPlane(Plane.WorldXY, Plane).
    /// </summary>
    public class Ruler
    {
        /// <summary>Step between labelled ticks: 0.05, 0.1, 1, 10 and 100 units.</summary>
        public enum PrecissionSteps { P005, P010, P1, P10, P100 }

        private Plane _plane = Plane.WorldXY;
        private BoundingBox _boundingBox = BoundingBox.Empty;
        private PrecissionSteps _precission = PrecissionSteps.P1;
        private int _minorNumber = 5;

        public Ruler()
        {
            XDistance = 10;
            YDistance = 10;
            ShowMinorLines = false;
            ColorMayorLines = Settings.Ruler.ColorMayorLines;
            ColorMinorLines = Settings.Ruler.ColorMinorLines;
            ColorText = Settings.Ruler.ColorText;
            Compute();
        }

        public Color ColorMayorLines { get; set; }
        public Color ColorMinorLines { get; set; }
        public Color ColorText { get; set; }
        public bool ShowMinorLines { get; set; }

        public double XDistance { get; set; }
        public double YDistance { get; set; }

        public List<Line> BorderLines { get; private set; }
        public List<Line> MayorLines { get; private set; }
        public List<Line> MinorLines { get; private set; }
        public List<Line> XValuesLines { get; private set; }
        public List<Line> YValuesLines { get; private set; }
        public List<KeyValuePair<string, Point3d>> XRulerValues { get; private set; }
        public List<KeyValuePair<string, Point3d>> YRulerValues { get; private set; }
        public Line XFinalLine { get; private set; }
        public Line YFinalLine { get; private set; }
        public KeyValuePair<string, Point3d> XFinalPoint { get; private set; }
        public KeyValuePair<string, Point3d> YFinalPoint { get; private set; }

        public Plane Plane
        {
            get { return _plane; }
            set { _plane = value; }
        }

        public PrecissionSteps Precission
        {
            get { return _precission; }
            set { _precission = value; Compute(); }
        }

        public int MinorNumber
        {
            get { return _minorNumber; }
            set { _minorNumber = value; }
        }

        /// <summary>
        /// The measured box. Setting it measures the box in the current plane: the origin moves to
        /// the box's lowest corner in plane coordinates and XDistance/YDistance become its extents.
        /// </summary>
        public BoundingBox BoundingBox
        {
            get { return _boundingBox; }
            set
            {
                _boundingBox = value;
                if (!value.IsValid) return;
                var toLocal = Transform.PlaneToPlane(_plane, Plane.WorldXY);
                var local = BoundingBox.Empty;
                foreach (var corner in value.GetCorners())
                {
                    var p = corner;
                    p.Transform(toLocal);
                    local.Union(p);
                }
                _plane.Origin = _plane.PointAt(local.Min.X, local.Min.Y, local.Min.Z);
                XDistance = local.Max.X - local.Min.X;
                YDistance = local.Max.Y - local.Min.Y;
                Compute();
            }
        }

        /// <summary>The plane at the box corner opposite the origin.</summary>
        public Plane GetCornerPlane()
        {
            var corner = new Plane(_plane);
            corner.Origin = _plane.PointAt(XDistance, YDistance);
            return corner;
        }

        private double Step
        {
            get
            {
                switch (_precission)
                {
                    case PrecissionSteps.P005: return 0.05;
                    case PrecissionSteps.P010: return 0.1;
                    case PrecissionSteps.P10: return 10;
                    case PrecissionSteps.P100: return 100;
                    default: return 1;
                }
            }
        }

        /// <summary>Rebuilds every line and label from the distances, step and minor count.</summary>
        public void Compute()
        {
            double x = XDistance, y = YDistance, step = Step, tick = step * 0.5;
            BorderLines = new List<Line>
            {
                new Line(new Point3d(0, 0, 0), new Point3d(x, 0, 0)),
                new Line(new Point3d(x, 0, 0), new Point3d(x, y, 0)),
                new Line(new Point3d(x, y, 0), new Point3d(0, y, 0)),
                new Line(new Point3d(0, y, 0), new Point3d(0, 0, 0))
            };
            MayorLines = new List<Line>();
            MinorLines = new List<Line>();
            XValuesLines = new List<Line>();
            YValuesLines = new List<Line>();
            XRulerValues = new List<KeyValuePair<string, Point3d>>();
            YRulerValues = new List<KeyValuePair<string, Point3d>>();

            int xCount = (int)Math.Floor(Math.Abs(x) / step + 1e-9);
            int yCount = (int)Math.Floor(Math.Abs(y) / step + 1e-9);
            double sx = Math.Sign(x) * step, sy = Math.Sign(y) * step;
            int minor = Math.Max(1, _minorNumber);

            for (int i = 0; i <= xCount; i++)
            {
                double px = i * sx;
                MayorLines.Add(new Line(new Point3d(px, 0, 0), new Point3d(px, y, 0)));
                XValuesLines.Add(new Line(new Point3d(px, 0, 0), new Point3d(px, -tick, 0)));
                XRulerValues.Add(new KeyValuePair<string, Point3d>(Label(Math.Abs(px)), new Point3d(px, -3 * tick, 0)));
                for (int j = 1; j < minor && i < xCount; j++)
                {
                    double mx = px + j * sx / minor;
                    MinorLines.Add(new Line(new Point3d(mx, 0, 0), new Point3d(mx, y, 0)));
                }
            }
            for (int i = 0; i <= yCount; i++)
            {
                double py = i * sy;
                MayorLines.Add(new Line(new Point3d(0, py, 0), new Point3d(x, py, 0)));
                YValuesLines.Add(new Line(new Point3d(0, py, 0), new Point3d(-tick, py, 0)));
                YRulerValues.Add(new KeyValuePair<string, Point3d>(Label(Math.Abs(py)), new Point3d(-3 * tick, py, 0)));
                for (int j = 1; j < minor && i < yCount; j++)
                {
                    double my = py + j * sy / minor;
                    MinorLines.Add(new Line(new Point3d(0, my, 0), new Point3d(x, my, 0)));
                }
            }

            // The end of each side gets its own tick and label when it does not fall on a step.
            bool xOnStep = Math.Abs(Math.Abs(x) - xCount * step) < 1e-9;
            bool yOnStep = Math.Abs(Math.Abs(y) - yCount * step) < 1e-9;
            XFinalLine = xOnStep ? Line.Unset : new Line(new Point3d(x, 0, 0), new Point3d(x, -2 * tick, 0));
            XFinalPoint = xOnStep ? new KeyValuePair<string, Point3d>()
                : new KeyValuePair<string, Point3d>(Label(Math.Abs(x)), new Point3d(x, -5 * tick, 0));
            YFinalLine = yOnStep ? Line.Unset : new Line(new Point3d(0, y, 0), new Point3d(-2 * tick, y, 0));
            YFinalPoint = yOnStep ? new KeyValuePair<string, Point3d>()
                : new KeyValuePair<string, Point3d>(Label(Math.Abs(y)), new Point3d(-5 * tick, y, 0));
        }

        private static string Label(double value)
        {
            return Math.Round(value, 2).ToString(CultureInfo.InvariantCulture);
        }
    }
}
