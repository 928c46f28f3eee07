using System;
using Rhino.Geometry;
using Rhino.UI;

namespace EvroTra.Gumballs
{
    /// <summary>
    /// A handle that slides a prong along the gem's curve, driven by the mouse events its owner passes
    /// on (it registers no mouse callback itself). T is the normalized curve parameter; the difference
    /// to the T at the start of a drag is what a drag changed.
    /// </summary>
    public class GumballProngCurveNoMouse : IDisposable
    {
        private readonly Curve curve;
        private double t;
        private double startT;

        public GumballProngCurveNoMouse(Curve curve, double t)
        {
            this.curve = curve?.DuplicateCurve();
            this.t = t;
            startT = t;
        }

        public event EventHandler OnChange;
        public event EventHandler OnChanged;
        public event EventHandler OnStartChanges;

        public bool Enabled { get; set; }

        public bool Dragging { get; private set; }

        public double GetT() => t;

        public double GetDiffT() => t - startT;

        public void SetPosition(double newT)
        {
            t = newT;
        }

        public Point3d GetPosition()
        {
            if (curve == null) return Point3d.Unset;
            return curve.PointAtNormalizedLength(t);
        }

        public void GumballOnMouseDown(MouseCallbackEventArgs e)
        {
            if (!Enabled) return;
            Dragging = true;
            startT = t;
            OnStartChanges?.Invoke(this, EventArgs.Empty);
        }

        public void GumballOnMouseMove(Line mouseRay, MouseCallbackEventArgs e)
        {
            if (!Enabled || !Dragging || curve == null) return;
            double param;
            Point3d pointOnRay = mouseRay.From;
            if (!curve.ClosestPoint(pointOnRay, out param)) return;
            double total = curve.GetLength();
            double length = curve.GetLength(new Interval(curve.Domain.Min, param));
            t = total > 0 ? length / total : 0;
            OnChange?.Invoke(this, EventArgs.Empty);
        }

        public void GumballOnMoseUp(MouseCallbackEventArgs e)
        {
            if (!Dragging) return;
            Dragging = false;
            OnChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Enabled = false;
            Dragging = false;
        }
    }
}
