using System;
using Rhino.Geometry;
using EvroTra.Geometry;
using EvroTra.Geometry.Head;

namespace EvroTra.Gumballs
{
    /// <summary>
    /// Viewport handles for one head or cluster ring: one along the gem's axis that sets how far below the
    /// girdle the ring sits (Position) and one outwards that sets its diameter. Dragging raises Redraw; the end
    /// of a drag updates the ring's parameters and raises Changed.
    /// </summary>
    public class GumballRingModifier : IDisposable
    {
        private readonly HeadRingParameters parameters;
        private readonly Gumball1D positionGumball;
        private readonly Gumball1D diameterGumball;
        private bool enabled;

        public event EventHandler Changed;
        public event EventHandler Redraw;

        public GumballRingModifier(HeadRingParameters parameters)
        {
            this.parameters = new HeadRingParameters(parameters);
            Plane gem = parameters.GemPlane;
            positionGumball = new Gumball1D(gem.Origin, -gem.ZAxis, Gumball1D.Gumball1DMode.Length) { Distance = Math.Max(parameters.Position, 0.01) };
            var ringCentre = gem.Origin - gem.ZAxis * parameters.Position;
            diameterGumball = new Gumball1D(ringCentre, gem.XAxis, Gumball1D.Gumball1DMode.Diameter) { Distance = Math.Max(parameters.RailDiameter, 0.01) };
            positionGumball.OnDragging += OnDragging;
            diameterGumball.OnDragging += OnDragging;
            positionGumball.OnChange += OnChange;
            diameterGumball.OnChange += OnChange;
        }

        public GumballRingModifier(Plane gemPlane, double position, double radius, Curve profile, double xFactor, double yFactor, double orientation, double radiusBend)
            : this(new HeadRingParameters
            {
                GemPlane = gemPlane,
                Position = position,
                RailDiameter = radius * 2.0,
                Shape = profile == null ? null : new RGCurve(profile, RGCurve.CurveType.Profile, string.Empty),
                XProfileSizeFactor = xFactor,
                YProfileSizeFactor = yFactor,
                ProfileOrientation = orientation,
                RadiusBend = radiusBend,
            })
        {
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; positionGumball.Enabled = value; diameterGumball.Enabled = value; }
        }

        public HeadRingParameters GetPameters() => new HeadRingParameters(parameters);

        public double GetPosition() => parameters.Position;

        public void SetParameters(HeadRingParameters ring)
        {
            parameters.RailDiameter = ring.RailDiameter;
            parameters.Position = ring.Position;
            parameters.XProfileSizeFactor = ring.XProfileSizeFactor;
            parameters.YProfileSizeFactor = ring.YProfileSizeFactor;
            parameters.ProfileOrientation = ring.ProfileOrientation;
            parameters.Shape = ring.Shape;
            UpdatePosition(ring.Position);
            diameterGumball.Distance = Math.Max(ring.RailDiameter, 0.01);
        }

        /// <summary>Moves the ring (and its diameter handle) to a new distance below the girdle.</summary>
        public void UpdatePosition(double position)
        {
            parameters.Position = position;
            positionGumball.Distance = Math.Max(position, 0.01);
            Plane gem = parameters.GemPlane;
            diameterGumball.SetPlane(new Plane(gem.Origin - gem.ZAxis * position, gem.YAxis, gem.ZAxis));
        }

        private void OnDragging(object sender, EventArgs e) => Redraw?.Invoke(this, EventArgs.Empty);

        private void OnChange(object sender, EventArgs e)
        {
            parameters.RailDiameter = diameterGumball.Distance;
            UpdatePosition(positionGumball.Distance);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Enabled = false;
            positionGumball.Dispose();
            diameterGumball.Dispose();
        }
    }
}
