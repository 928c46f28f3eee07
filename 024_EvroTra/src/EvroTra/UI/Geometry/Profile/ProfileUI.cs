using System;
using Rhino.Geometry;
using EvroTra.Geometry.EternityRing.Parameters;
using EvroTra.Gumballs;

namespace EvroTra.UI.Geometry.Profile
{
    /// <summary>
    /// Viewport handles for one profile: two symmetric gumballs on the profile plane's X and Y axes that
    /// set the profile's width and height, and two offset gumballs that shift it (PositionH, PositionV);
    /// each raises OnGumballChanged. Selecting the profile shows its size handles and raises OnProfileSelected.
    /// </summary>
    public class ProfileUI : IDisposable
    {
        private readonly Gumball1D widthGumball;
        private readonly Gumball1D heightGumball;
        private readonly Gumball1D positionHGumball;
        private readonly Gumball1D positionVGumball;
        private bool enabled = true;
        private bool selected;

        public event EventHandler<ProfileUIEventArgs> OnGumballChanged;
        public event EventHandler<ProfileUIEventArgs> OnProfileSelected;

        /// <summary>A profile of a ring: the ring's comfort is kept in its parameters (NaN leaves it as it is).</summary>
        public ProfileUI(ProfileParametersUI parameters, double comfort, bool offsetGumballs, bool sizeGumballs)
            : this(parameters, 0, offsetGumballs, sizeGumballs)
        {
            SetComfort(comfort);
        }

        public ProfileUI(ProfileParametersUI parameters, int index, bool offsetGumballs, bool sizeGumballs)
        {
            ProfileParameters = parameters;
            Index = index;
            Plane plane = parameters.ProfilePlane;
            widthGumball = new Gumball1D(plane.Origin, plane.XAxis, Gumball1D.Gumball1DMode.Symmetric) { Distance = parameters.ProfileParameters.Width, Enabled = false };
            heightGumball = new Gumball1D(plane.Origin, plane.YAxis, Gumball1D.Gumball1DMode.Symmetric) { Distance = parameters.ProfileParameters.Height, Enabled = false };
            positionHGumball = new Gumball1D(plane.Origin, plane.XAxis, Gumball1D.Gumball1DMode.Distance) { Distance = parameters.ProfileParameters.PositionH, Enabled = false };
            positionVGumball = new Gumball1D(plane.Origin, plane.YAxis, Gumball1D.Gumball1DMode.Distance) { Distance = parameters.ProfileParameters.PositionV, Enabled = false };
            widthGumball.OnChange += OnSizeChanged;
            heightGumball.OnChange += OnSizeChanged;
            positionHGumball.OnChange += OnSizeChanged;
            positionVGumball.OnChange += OnSizeChanged;
        }

        public ProfileParametersUI ProfileParameters { get; private set; }
        public int Index { get; private set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; if (!value) { EnableGumballs(false); EnableOffsetGumballs(false); } }
        }

        /// <summary>A selected profile shows its size handles; becoming selected raises OnProfileSelected.</summary>
        public bool Selected
        {
            get { return selected; }
            set
            {
                bool changed = selected != value;
                selected = value;
                EnableGumballs(value);
                if (!value) EnableOffsetGumballs(false);
                if (changed && value)
                    OnProfileSelected?.Invoke(this, new ProfileUIEventArgs(Sender.None, ProfileParameters.ProfileParameters, new ProfileParameters { Width = 0, Height = 0 }));
            }
        }

        /// <summary>Shows or hides the handles that shift the profile (only on an enabled profile).</summary>
        public void EnableOffsetGumballs(bool enable)
        {
            positionHGumball.Enabled = enable && enabled;
            positionVGumball.Enabled = enable && enabled;
        }

        public void EnableGumballs(bool enable)
        {
            widthGumball.Enabled = enable && enabled;
            heightGumball.Enabled = enable && enabled;
        }

        /// <summary>Shows new profile values (and moves the handles to them) without raising OnGumballChanged.</summary>
        public void Update(ProfileParameters parameters)
        {
            ProfileParameters.ProfileParameters = parameters;
            Update();
        }

        /// <summary>Takes another profile and plane (and the ring's comfort; NaN keeps it) without raising OnGumballChanged.</summary>
        public void Update(ProfileParametersUI parameters, double comfort)
        {
            ProfileParameters = parameters;
            Update(parameters.ProfilePlane);
            Update();
            SetComfort(comfort);
        }

        /// <summary>Moves the handles to the profile's current values (after they were changed from outside).</summary>
        public void Update()
        {
            ProfileParameters parameters = ProfileParameters.ProfileParameters;
            widthGumball.Distance = parameters.Width;
            heightGumball.Distance = parameters.Height;
            positionHGumball.Distance = parameters.PositionH;
            positionVGumball.Distance = parameters.PositionV;
        }

        private void SetComfort(double comfort)
        {
            if (!double.IsNaN(comfort) && ProfileParameters.ProfileParameters is EvroTra.Objects.DynamicProfile.ProfileParametersNew ringProfile)
                ringProfile.Comfort = comfort;
        }

        /// <summary>Moves the handles onto a new profile plane.</summary>
        public void Update(Plane plane)
        {
            ProfileParameters.ProfilePlane = plane;
            widthGumball.SetPlane(new Plane(plane.Origin, plane.YAxis, plane.ZAxis));
            heightGumball.SetPlane(new Plane(plane.Origin, plane.ZAxis, plane.XAxis));
            positionHGumball.SetPlane(new Plane(plane.Origin, plane.YAxis, plane.ZAxis));
            positionVGumball.SetPlane(new Plane(plane.Origin, plane.ZAxis, plane.XAxis));
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            ProfileParameters current = ProfileParameters.ProfileParameters;
            var increment = new ProfileParameters { Width = widthGumball.Distance - current.Width, Height = heightGumball.Distance - current.Height,
                PositionH = positionHGumball.Distance - current.PositionH, PositionV = positionVGumball.Distance - current.PositionV };
            current.Width = widthGumball.Distance;
            current.Height = heightGumball.Distance;
            current.PositionH = positionHGumball.Distance;
            current.PositionV = positionVGumball.Distance;
            Sender moved = sender == widthGumball ? Sender.Width : sender == heightGumball ? Sender.Height : sender == positionHGumball ? Sender.PositionH : Sender.PositionV;
            OnGumballChanged?.Invoke(this, new ProfileUIEventArgs(moved, current, increment));
        }

        public void Dispose()
        {
            widthGumball.Dispose();
            heightGumball.Dispose();
            positionHGumball.Dispose();
            positionVGumball.Dispose();
        }
    }
}
