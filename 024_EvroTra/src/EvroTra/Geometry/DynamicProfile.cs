using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra.Objects.DynamicProfile;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A band along a rail curve whose section changes: profiles placed along the rail are lofted into the band's
    /// solid, with optional caps at its ends. Profiles can be selected, moved and removed.
    /// </summary>
    public class DynamicProfile
    {
        public DynamicProfile(RhinoObject rail)
        {
            RailCurveID = rail?.Id ?? Guid.Empty;
            RailCurve = (rail?.Geometry as Curve)?.DuplicateCurve();
            Profiles = new List<Profile>();
            StartCapType = EndCapType = CapType.Flat;
        }

        /// <summary>A dynamic profile on the rail curve of the document object <paramref name="railId"/>.</summary>
        public DynamicProfile(Guid railId)
            : this(RhinoDoc.ActiveDoc?.Objects.Find(railId))
        {
            RailCurveID = railId;
        }

        public event EventHandler<DynamicProfileEventArgs> OnChange;
        public event EventHandler<DynamicProfileEventArgs> OnProfileSelected;
        public event EventHandler<DynamicProfileEventArgs> OnProfileUnSelected;
        public event EventHandler OnAllProfilesUnSelected;

        public Guid RailCurveID { get; set; }
        public Curve RailCurve { get; private set; }
        public List<Profile> Profiles { get; private set; }
        public List<Profile> SelectedProfiles => Profiles.Where(p => p.Selected).ToList();
        public Brep Brep { get; private set; }
        public Brep StartRoundedCapBrep { get; set; }
        public Brep EndRoundedCapBrep { get; set; }
        public CapType StartCapType { get; set; }
        public CapType EndCapType { get; set; }
        public double CapHeigth { get; set; }
        public bool IsComputing { get; private set; }
        public bool Enabled { get; private set; }

        public void Enable(bool enable)
        {
            Enabled = enable;
        }

        /// <summary>Adds a profile at the rail's start.</summary>
        public void AddProfile()
        {
            AddProfile(new Profile(RailCurveID, RailCurve?.Domain.T0 ?? 0));
        }

        /// <summary>Adds the profile and rebuilds the band unless <paramref name="deferUpdate"/> is set; with
        /// <paramref name="checkCollisions"/> a profile at the same place as another is not added.</summary>
        public void AddProfile(Profile profile, bool checkCollisions, bool deferUpdate)
        {
            if (profile == null) return;
            if (checkCollisions && Profiles.Any(p => Math.Abs(p.Parameters.T - profile.Parameters.T) < RhinoMath.ZeroTolerance)) return;
            Profiles.Add(profile);
            Profiles.Sort((a, b) => a.Parameters.T.CompareTo(b.Parameters.T));
            if (!deferUpdate) UpdateGeometry();
            OnChange?.Invoke(this, new DynamicProfileEventArgs(profile));
        }

        public void AddProfile(Profile profile)
        {
            if (profile == null) return;
            Profiles.Add(profile);
            Profiles.Sort((a, b) => a.Parameters.T.CompareTo(b.Parameters.T));
            UpdateGeometry();
            OnChange?.Invoke(this, new DynamicProfileEventArgs(profile));
        }

        public Profile GetFirstProfile() => Profiles.FirstOrDefault();

        public Profile GetLastProfile() => Profiles.LastOrDefault();

        /// <summary>The rail parameters of <paramref name="count"/> profiles spread evenly along the rail (ends included on an open rail).</summary>
        public List<double> GetInitialTs(int count)
        {
            var ts = new List<double>();
            if (RailCurve == null || count < 1) return ts;
            var domain = RailCurve.Domain;
            int steps = RailCurve.IsClosed ? count : Math.Max(count - 1, 1);
            for (int i = 0; i < count; i++)
                ts.Add(domain.ParameterAt((double)i / steps));
            return ts;
        }

        public void RemoveAllProfiles()
        {
            Profiles.Clear();
            UpdateGeometry();
        }

        public void UnselectAllProfiles()
        {
            UnselectAllProfiles(true);
        }

        /// <summary>Unselects every profile; listeners are told when <paramref name="notify"/> is set.</summary>
        public void UnselectAllProfiles(bool notify)
        {
            foreach (var p in Profiles) p.Selected = false;
            if (notify) OnAllProfilesUnSelected?.Invoke(this, EventArgs.Empty);
        }

        public void RemoveSelectedProfiles()
        {
            Profiles.RemoveAll(p => p.Selected);
            UpdateGeometry();
            OnAllProfilesUnSelected?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Moves the (first) selected profile to the rail parameter <paramref name="t"/>.</summary>
        public void SetProfileSelectedWithNewPosition(double t)
        {
            var selected = SelectedProfiles.FirstOrDefault();
            if (selected == null) return;
            var parameters = selected.Parameters.DuplicateFull();
            parameters.T = t;
            selected.SetParameters(parameters);
            Profiles.Sort((a, b) => a.Parameters.T.CompareTo(b.Parameters.T));
            UpdateGeometry();
            OnChange?.Invoke(this, new DynamicProfileEventArgs(selected));
        }

        /// <summary>
        /// The values applied to the selected profiles (to all when <paramref name="onlySelected"/> is false): only
        /// the value named by SetOnlyParameter, or every value but the place on the rail.
        /// </summary>
        public void ApplyParameters(ProfileParameters parameters, bool onlySelected)
        {
            foreach (var profile in onlySelected ? SelectedProfiles : Profiles)
            {
                var p = profile.Parameters.DuplicateFull();
                switch (parameters.SetOnlyParameter)
                {
                    case Parameter.Height: p.Height = parameters.Height; break;
                    case Parameter.Width: p.Witdh = parameters.Witdh; break;
                    case Parameter.Thickness: p.Thickness = parameters.Thickness; break;
                    case Parameter.HRotation: p.HRotation = parameters.HRotation; break;
                    case Parameter.VRotation: p.VRotation = parameters.VRotation; break;
                    case Parameter.PositionH: p.PositionH = parameters.PositionH; break;
                    case Parameter.PositionV: p.PositionV = parameters.PositionV; break;
                    default:
                        p = parameters.DuplicateFull();
                        p.T = profile.Parameters.T;
                        p.Tnormalized = profile.Parameters.Tnormalized;
                        break;
                }
                profile.SetParameters(p);
            }
            UpdateGeometry();
        }

        /// <summary>Sweeps the profiles' curves along the rail into the band's solid.</summary>
        public void UpdateGeometry()
        {
            IsComputing = true;
            try
            {
                foreach (var p in Profiles) p.UpdateGeometry();
                var curves = Profiles.Select(p => p.CurveProfile).Where(c => c != null).ToList();
                Brep = null;
                if (curves.Count < 2) return;
                double tolerance = RhinoDoc.ActiveDoc?.ModelAbsoluteTolerance ?? 0.001;
                var lofts = Brep.CreateFromSweep(RailCurve, curves, RailCurve != null && RailCurve.IsClosed, tolerance);
                if (lofts == null || lofts.Length == 0) return;
                Brep = StartCapType == CapType.None && EndCapType == CapType.None ? lofts[0] : (lofts[0].CapPlanarHoles(tolerance) ?? lofts[0]);
            }
            finally
            {
                IsComputing = false;
            }
        }

        public DynamicProfile Duplicate()
        {
            var copy = (DynamicProfile)MemberwiseClone();
            copy.RailCurve = RailCurve?.DuplicateCurve();
            copy.Profiles = Profiles.Select(p => p.Duplicate()).ToList();
            copy.Brep = Brep?.DuplicateBrep();
            return copy;
        }
    }
}
