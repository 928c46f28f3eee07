using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using EvroTra.Geometry.SignetRingAdvanced;
using EvroTra.Gumballs;

namespace EvroTra.Objects
{
    /// <summary>
    /// The handles of the advanced signet ring panel: one handle per value of the top, the mid and bottom sides (left and right)
    /// and the bottom, and one per vertical point of the left and right curves. The tab shown (SetMode) decides which handles
    /// are on; UpdateGeometry rebuilds the ring from its builder and Regenerate places the handles on it.
    /// </summary>
    public class PresetControlBase : IDisposable
    {
        /// <summary>The parts of the ring the panel is editing, and the panel's switches.</summary>
        [Flags]
        public enum SignetRingOptions
        {
            None = 0,
            Top = 1,
            Middle = 2,
            Bottom = 4,
            Extra = 8,
            Other = 16,
            Reset = 32,
            Apply = 64
        }

        readonly SignetRingBuilder model;
        readonly Plane plane;
        readonly List<Gumball1D> top = new List<Gumball1D>();
        readonly List<Gumball1D> middle = new List<Gumball1D>();
        readonly List<Gumball1D> bottom = new List<Gumball1D>();
        SignetRingOptions mode;
        bool widgets = true;

        public PresetControlBase(SignetRingBuilder model, Plane plane)
        {
            this.model = model;
            this.plane = plane;
            GumTopX = Handle(top, plane.XAxis);
            GumTopY = Handle(top, plane.YAxis);
            GumZTop = Handle(top, plane.ZAxis);
            GumTopCapHeight = Handle(top, plane.ZAxis);
            GumSideMidLeftX = Handle(middle, -plane.XAxis);
            GumSideMidLeftY = Handle(middle, plane.ZAxis);
            GumSideMidLeftAngle = Handle(middle, plane.YAxis);
            GumSideMidRightX = Handle(middle, plane.XAxis);
            GumSideMidRightY = Handle(middle, plane.ZAxis);
            GumSideMidRightAngle = Handle(middle, plane.YAxis);
            GumSideBottomLeftX = Handle(bottom, -plane.XAxis);
            GumSideBottomLeftY = Handle(bottom, plane.ZAxis);
            GumSideBottomLeftAngle = Handle(bottom, plane.YAxis);
            GumSideBottomRightX = Handle(bottom, plane.XAxis);
            GumSideBottomRightY = Handle(bottom, plane.ZAxis);
            GumSideBottomRightAngle = Handle(bottom, plane.YAxis);
            GumBottomX = Handle(bottom, plane.XAxis);
            GumBottomY = Handle(bottom, -plane.YAxis);
            Regenerate();
        }

        Gumball1D Handle(List<Gumball1D> group, Vector3d direction)
        {
            var handle = new Gumball1D(plane.Origin, direction) { Enabled = false };
            handle.OnChange += (s, e) => ParametersChanged?.Invoke(this, EventArgs.Empty);
            group.Add(handle);
            return handle;
        }

        public event EventHandler ParametersChanged;

        public Gumball1D GumTopX { get; private set; }
        public Gumball1D GumTopY { get; private set; }
        public Gumball1D GumZTop { get; private set; }
        public Gumball1D GumTopCapHeight { get; private set; }
        public Gumball1D GumSideMidLeftX { get; private set; }
        public Gumball1D GumSideMidLeftY { get; private set; }
        public Gumball1D GumSideMidLeftAngle { get; private set; }
        public Gumball1D GumSideMidRightX { get; private set; }
        public Gumball1D GumSideMidRightY { get; private set; }
        public Gumball1D GumSideMidRightAngle { get; private set; }
        public Gumball1D GumSideBottomLeftX { get; private set; }
        public Gumball1D GumSideBottomLeftY { get; private set; }
        public Gumball1D GumSideBottomLeftAngle { get; private set; }
        public Gumball1D GumSideBottomRightX { get; private set; }
        public Gumball1D GumSideBottomRightY { get; private set; }
        public Gumball1D GumSideBottomRightAngle { get; private set; }
        public Gumball1D GumBottomX { get; private set; }
        public Gumball1D GumBottomY { get; private set; }
        public List<Gumball1D> GumsVerticalLeft { get; private set; } = new List<Gumball1D>();
        public List<Gumball1D> GumsVerticalRight { get; private set; } = new List<Gumball1D>();

        public SignetRingOptions Options { get; set; }
        public SignetRingOptions SelectedOptions { get; set; }
        public bool Symmetry { get; set; }
        public bool Mirror { get; set; }
        public bool LockProfile { get; set; }
        public bool LockSide { get; set; }
        /// <summary>Asked before a tab's handles are switched on; false keeps the current ones.</summary>
        public Func<SignetRingOptions, bool> TabSelector { get; set; }
        /// <summary>The state of the last build of the ring.</summary>
        public ComputeError CurrentState { get; set; }
        /// <summary>A preset shape shown instead of the ring, or null.</summary>
        public SignetRingAdvancedParameters Preview { get; set; }

        IEnumerable<Gumball1D> All => top.Concat(middle).Concat(bottom).Concat(GumsVerticalLeft).Concat(GumsVerticalRight);

        public void SelectTab(SignetRingOptions tab)
        {
            if (TabSelector != null && !TabSelector(tab)) return;
            SetMode(tab);
        }

        /// <summary>The tab shown in the panel changed: its handles are switched on.</summary>
        public void SetActiveTab(SignetRingOptions tab)
        {
            SelectTab(tab);
        }

        /// <summary>Switches on the handles of the parts of this tab (all off for None).</summary>
        public void SetMode(SignetRingOptions tab)
        {
            mode = tab;
            Show();
        }

        void Show()
        {
            foreach (Gumball1D g in top) g.Enabled = widgets && mode.HasFlag(SignetRingOptions.Top);
            foreach (Gumball1D g in middle) g.Enabled = widgets && mode.HasFlag(SignetRingOptions.Middle);
            foreach (Gumball1D g in bottom) g.Enabled = widgets && mode.HasFlag(SignetRingOptions.Bottom);
            foreach (Gumball1D g in GumsVerticalLeft.Concat(GumsVerticalRight)) g.Enabled = widgets && mode.HasFlag(SignetRingOptions.Extra);
        }

        public void ShowWidgets(bool show)
        {
            widgets = show;
            Show();
        }

        public void UpdateGeometry()
        {
            CurrentState = model.Compute(false);
            Regenerate();
        }

        /// <summary>Places the handles on the ring: the top ones at its top, the side and bottom ones on the finger circle, and one per vertical point.</summary>
        public void Regenerate()
        {
            SignetRingAdvancedParameters p = model.Parameters;
            if (p == null) return;
            Point3d topPoint = plane.Origin + plane.XAxis * (p.Radius + p.TopDistanceToFinger + p.TopHeight);
            foreach (Gumball1D g in top) g.Origin = topPoint;
            foreach (Gumball1D g in middle) g.Origin = plane.Origin + plane.YAxis * p.Radius;
            foreach (Gumball1D g in bottom) g.Origin = plane.Origin - plane.XAxis * p.Radius;
            RebuildVertical(GumsVerticalLeft, p.VerticalPointsLeft, -1, p.Radius);
            RebuildVertical(GumsVerticalRight, p.VerticalPointsRight, 1, p.Radius);
            Calculate_GumTopSize();
            Show();
        }

        void RebuildVertical(List<Gumball1D> handles, List<double> distances, int side, double radius)
        {
            foreach (Gumball1D g in handles) g.Dispose();
            handles.Clear();
            if (distances == null) return;
            foreach (double d in distances)
            {
                var handle = new Gumball1D(plane.Origin + plane.YAxis * (side * radius) + plane.XAxis * d, plane.YAxis * side) { Enabled = false };
                handle.OnChange += (s, e) => ParametersChanged?.Invoke(this, EventArgs.Empty);
                handles.Add(handle);
            }
        }

        /// <summary>The top handles show the top's half width and height.</summary>
        public void Calculate_GumTopSize()
        {
            SignetRingAdvancedParameters p = Preview ?? model.Parameters;
            if (p == null) return;
            GumTopX.Distance = p.TopWidth / 2;
            GumTopY.Distance = p.TopWidth / 2;
            GumZTop.Distance = p.TopHeight;
            GumTopCapHeight.Distance = p.TopCurvatureHeight;
        }

        /// <summary>Removes the handles of the vertical points (the cage around the ring).</summary>
        public void DeleteCage()
        {
            foreach (Gumball1D g in GumsVerticalLeft.Concat(GumsVerticalRight)) g.Dispose();
            GumsVerticalLeft.Clear();
            GumsVerticalRight.Clear();
        }

        public void Dispose()
        {
            foreach (Gumball1D g in All.ToList()) g.Dispose();
            GumsVerticalLeft.Clear();
            GumsVerticalRight.Clear();
        }
    }
}
