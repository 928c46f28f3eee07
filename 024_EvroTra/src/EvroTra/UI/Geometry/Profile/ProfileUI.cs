using System;
using Rhino.Geometry;
using EvroTra.Geometry.EternityRing.Parameters;
using EvroTra.Gumballs;

namespace EvroTra.UI.Geometry.Profile
{
    /// <summary>
    /// Viewport handles for one profile: two symmetric gumballs on the profile plane's X and Y axes that
    /// set the profile's width and height and raise OnGumballChanged.
    /// </summary>
    public class ProfileUI : IDisposable
    {
        private readonly Gumball1D widthGumball;
        private readonly Gumball1D heightGumball;
        private bool enabled = true;

        public event EventHandler<ProfileUIEventArgs> OnGumballChanged;

        public ProfileUI(ProfileParametersUI parameters, int index, bool offsetGumballs, bool sizeGumballs)
        {
            ProfileParameters = parameters;
            Index = index;
            Plane plane = parameters.ProfilePlane;
            widthGumball = new Gumball1D(plane.Origin, plane.XAxis, Gumball1D.Gumball1DMode.Symmetric) { Distance = parameters.ProfileParameters.Width, Enabled = false };
            heightGumball = new Gumball1D(plane.Origin, plane.YAxis, Gumball1D.Gumball1DMode.Symmetric) { Distance = parameters.ProfileParameters.Height, Enabled = false };
            widthGumball.OnChange += OnSizeChanged;
            heightGumball.OnChange += OnSizeChanged;
        }

        public ProfileParametersUI ProfileParameters { get; private set; }
        public int Index { get; private set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; if (!value) EnableGumballs(false); }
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
            widthGumball.Distance = parameters.Width;
            heightGumball.Distance = parameters.Height;
        }

        /// <summary>Moves the handles onto a new profile plane.</summary>
        public void Update(Plane plane)
        {
            ProfileParameters.ProfilePlane = plane;
            widthGumball.SetPlane(new Plane(plane.Origin, plane.YAxis, plane.ZAxis));
            heightGumball.SetPlane(new Plane(plane.Origin, plane.ZAxis, plane.XAxis));
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            ProfileParameters current = ProfileParameters.ProfileParameters;
            var increment = new ProfileParameters { Width = widthGumball.Distance - current.Width, Height = heightGumball.Distance - current.Height };
            current.Width = widthGumball.Distance;
            current.Height = heightGumball.Distance;
            OnGumballChanged?.Invoke(this, new ProfileUIEventArgs(this, current, increment));
        }

        public void Dispose()
        {
            widthGumball.Dispose();
            heightGumball.Dispose();
        }
    }
}
