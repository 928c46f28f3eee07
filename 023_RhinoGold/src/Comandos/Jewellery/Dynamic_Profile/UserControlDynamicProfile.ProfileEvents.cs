/*
 * Drives the dynamic profile editor's UI events. It builds DynamicProfile objects either from the
 * rail curves chosen in geometrySelector or from duplicates of selected DynamicProfileObjects, and
 * subscribes to their change and selection events. Several pieces of state are shared: the
 * profiles list, the startCapManagers and endCapManagers dictionaries keyed by DynamicProfile,
 * profileObjects and historyStack. Numeric edits go through ReadProfileParameters and
 * ApplyParameters to every loaded profile. Round caps are rebuilt from each profile's first or
 * last cross-section curve and written back to StartRoundedCapBrep or EndRoundedCapBrep. Before
 * the profiles list is cleared, handlers must be detached and cap managers disposed, as
 * LoadCurveProfiles does.
 */
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Runtime;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Objects.DynamicProfile;
using Belronix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.Dynamic_Profile
{
    public partial class UserControlDynamicProfile : MainRhinoGoldUserControl
    {
        #region Event Callbacks
        /// <summary>
        /// Pushes the cap height control value to every dynamic profile and to its round-cap
        /// managers, if any. The manager's regenerated brep is then copied back into the profile so
        /// the displayed cap matches the new height. No history snapshot is saved here.
        /// </summary>
        private void UpdateCapHeights(object sender, EventArgs e)
        {
            // With no profiles loaded there is nothing to update, and no redraw is done.
            if (!profiles.Any())
            {
                return;
            }

            foreach(DynamicProfile profile in profiles)
            {
                profile.CapHeigth = Convert.ToDouble(capHeightInput.Value);
                // Only profiles with a registered manager have a round cap; profiles with other
                // cap types are skipped.
                if (startCapManagers.ContainsKey(profile))
                {
                    startCapManagers[profile].SetHeight(Convert.ToDouble(capHeightInput.Value));
                    profile.StartRoundedCapBrep = startCapManagers[profile].CapGeometry;
                }

                if (endCapManagers.ContainsKey(profile))
                {
                    endCapManagers[profile].SetHeight(Convert.ToDouble(capHeightInput.Value));
                    profile.EndRoundedCapBrep = endCapManagers[profile].CapGeometry;
                }
            }

            // Redraw the viewport.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Enter commits the current value the same way a value change does; the null event args
        /// are never read by the handler.
        /// </summary>
        private void OnParameterKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                OnParameterValueChanged(sender, null);
        }

        private void OnParameterValueChanged(object sender, EventArgs e)
        {
            // While this flag is set, control changes are ignored, so values can be written to the
            // controls without rebuilding the profiles.
            if (isCapUpdateSuppressed)
                return;

            // If no dynamic profiles are loaded, cancel this event
            if (profiles == null)
                return;

            // Reads every control, not just the sender, so the object carries a full parameter
            // set; SetOnlyParameter below marks which single value changed.
            ProfileParameters parameters = ReadProfileParameters();
            

            // Only numeric controls rebuild profiles; any other sender falls through to the redraw
            // alone.
            if (sender is NumericUpDown)
            {

                var d = sender as NumericUpDown;
                var r = d.Tag;

                // The control's Tag must be a string naming a Parameter member, otherwise the
                // event is dropped without a redraw.
                if (r is null)
                    return;

                if (!(r is string tag))
                    return;

                // Tags are compared with nameof, so a control tagged "Width" sets SetOnlyParameter
                // to Parameter.Width. A string tag that matches no case leaves SetOnlyParameter
                // unchanged, and the parameters are still applied.
                switch (tag)
                {
                    case nameof(Parameter.Height):
                        parameters.SetOnlyParameter = Parameter.Height;
                        break;
                    case nameof(Parameter.Width):
                        parameters.SetOnlyParameter = Parameter.Width;
                        break;
                    case nameof(Parameter.Thickness):
                        parameters.SetOnlyParameter = Parameter.Thickness;
                        break;
                    case nameof(Parameter.VRotation):
                        parameters.SetOnlyParameter = Parameter.VRotation;
                        break;
                    case nameof(Parameter.HRotation):
                        parameters.SetOnlyParameter = Parameter.HRotation;
                        break;
                    case nameof(Parameter.PositionV):
                        parameters.SetOnlyParameter = Parameter.PositionV;
                        break;
                    case nameof(Parameter.PositionH):
                        parameters.SetOnlyParameter = Parameter.PositionH;
                        break;
                }

                // Applies the values to every loaded profile, not only the selected one. Each cap
                // manager is given the reshaped first or last cross-section curve before its
                // height is set, so the cap follows the new end shape.
                foreach (DynamicProfile profile in profiles)
                {
                    profile.ApplyParameters(parameters, true);
                    if (startCapManagers.ContainsKey(profile))
                    {
                        startCapManagers[profile].TheCurve = profile.GetFirstProfile().CurveProfile;
                        startCapManagers[profile].SetHeight(Convert.ToDouble(capHeightInput.Value));
                        profile.StartRoundedCapBrep = startCapManagers[profile].CapGeometry;
                    }

                    if (endCapManagers.ContainsKey(profile))
                    {
                        endCapManagers[profile].TheCurve = profile.GetLastProfile().CurveProfile;
                        endCapManagers[profile].SetHeight(Convert.ToDouble(capHeightInput.Value));
                        profile.EndRoundedCapBrep = endCapManagers[profile].CapGeometry;
                    }
                }

                // Records one undo snapshot per committed change.
                SaveSnapshot();
            }

            

            // Redraw the viewport.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        
        /// <summary>
        /// Rebuilds the edited set from the curves in geometrySelector. Existing profiles are torn
        /// down, one DynamicProfile with two cross-sections is created per valid curve, and the
        /// history starts over.
        /// </summary>
        private void LoadCurveProfiles(object cur, EventArgs e)
        {
            // Build a new dynamic profile for each selected rail curve

            if (geometrySelector.CurvesID.Count < 1)
                return;

            if (profiles == null) return;

            // remove the old profiles listeners of profile events
            if (profiles.Any())
            {
                // Unsubscribing before clearing stops discarded profiles from calling these
                // handlers. Their cap managers are disabled, disposed and removed, so the
                // dictionaries keep no keys for profiles that are gone.
                foreach(DynamicProfile dynamicProfileLocal in profiles)
                {
                    dynamicProfileLocal.OnChange -= OnProfileChanged;
                    dynamicProfileLocal.OnProfileSelected -= OnProfileSelected;
                    dynamicProfileLocal.OnProfileUnSelected -= OnProfileUnselected;
                    dynamicProfileLocal.OnAllProfilesUnSelected -= OnAllProfilesUnselected;

                    dynamicProfileLocal.Enable(false);
                    if (startCapManagers.ContainsKey(dynamicProfileLocal))
                    {
                        startCapManagers[dynamicProfileLocal].Enable(false);
                        startCapManagers[dynamicProfileLocal].Dispose();
                        startCapManagers.Remove(dynamicProfileLocal);
                    }
                    if (endCapManagers.ContainsKey(dynamicProfileLocal))
                    {
                        endCapManagers[dynamicProfileLocal].Enable(false);
                        endCapManagers[dynamicProfileLocal].Dispose();
                        endCapManagers.Remove(dynamicProfileLocal);
                    }
                }
                

                // Empty list 
                profiles.Clear();
            }

            var railCurvesID = geometrySelector.CurvesID;

            // Ids that no longer resolve to a curve object are skipped without notice, so there
            // can be fewer profiles than selected ids.
            foreach (Guid r in railCurvesID)
            {
                RhinoObject rObj = RhinoDoc.ActiveDoc.Objects.Find(r);
                if (rObj is null)
                    continue;
                if (rObj.ObjectType != ObjectType.Curve)
                    continue;

                var c = rObj.Geometry as Curve;

                if (c is null)
                    continue;

                // Create a new dynamic profile
                DynamicProfile pipeProfile = new DynamicProfile(r);

                pipeProfile.OnChange += OnProfileChanged;
                pipeProfile.OnProfileSelected += OnProfileSelected;
                pipeProfile.OnProfileUnSelected += OnProfileUnselected;
                pipeProfile.OnAllProfilesUnSelected += OnAllProfilesUnselected;

                profiles.Add(pipeProfile);

                // An open curve gets cross-sections at both domain ends. A closed curve gets its
                // second one at the domain midpoint, because its end coincides with its start. For
                // a domain of [0,10], an open curve gets t=0 and t=10, and a closed one gets t=0
                // and t=5.
                AddProfileAtParameter(pipeProfile, c.Domain.Min);
                AddProfileAtParameter(pipeProfile, c.IsClosed ? c.Domain.Mid : c.Domain.Max);

                // Update the pipe profile geometry
                pipeProfile.UpdateGeometry();
            }

            if (profiles == null || !profiles.Any()) return;


            // Resetting the history stops undo from returning to the discarded profiles; the
            // snapshot that follows becomes the first state.
            historyStack.Reset();
            SaveSnapshot();

            // Shows the values of the first cross-section of the first rail in the controls.
            UpdateControlsFromProfile(profiles[0].Profiles[0]); // Show the first profile of the first rail in the controls
        }

        /// <summary>
        /// Applies the template curve from capSelector to the selected cross-sections of all
        /// dynamic profiles. It then applies the start and end cap types from the combo boxes to
        /// every dynamic profile.
        /// </summary>
        private void ApplyCapAndTemplateSettings(object sender, EventArgs e)
        {
            if (profiles == null || !profiles.Any())
                return;
            
            try
            {
                // Collect the selected profiles of every dynamic profile in one list
                var selectedProfilesList = new List<Profile>();
                foreach (DynamicProfile DynamicProfiles in profiles)
                    selectedProfilesList.AddRange(DynamicProfiles.SelectedProfiles);


                // Now with the selectedProfilesList iterate through each one and then:
                if (!selectedProfilesList.Any()) // we cancel this event if we don't have any preselected object 
                    return;


                // Assign the new curve 
                RGCurve profileCurve = capSelector.Profile;
                if (profileCurve is null)
                    return;
                // The template curve goes only to the selected cross-sections; unselected ones
                // keep their own template.
                foreach (Profile profile in selectedProfilesList)
                {

                    // SET the Profile curve for each selected profile from the widget interface
                    profile.Parameters.ProfileTemplateCurve = profileCurve;

                    profile.UpdateGeometry(); // Update each selected profile

                }



                // Update the caps of each dynamic profile
                
                foreach (DynamicProfile profile in profiles)
                {
                    // SelectedIndex is cast straight to CapType, so the combo box items must
                    // follow the order of the CapType values.
                    profile.StartCapType = (CapType)startCapComboBox.SelectedIndex;

                    if (profile.StartCapType == CapType.RoundCap)
                    {
                        UpdateStartCap(profile);
                    }
                    else
                    {
                        // A non-round cap only hides an existing manager; the manager stays in the
                        // dictionary.
                        if (startCapManagers.ContainsKey(profile))
                        {
                            startCapManagers[profile].Enable(false);
                        }

                    }

                    profile.EndCapType = (CapType)endCapComboBox.SelectedIndex;

                    if (profile.EndCapType == CapType.RoundCap)
                    {
                        UpdateEndCap(profile);
                    }
                    else
                    {
                        if (endCapManagers.ContainsKey(profile))
                        {
                            endCapManagers[profile].Enable(false);
                        }
                    }

                }

                // Update the geometry 
                foreach (DynamicProfile profile in profiles)
                {
                    // Full geometry is rebuilt only after both cap types have been set on the
                    // profile.
                    profile.UpdateGeometry();
                }
                 
            }
            catch (DocumentCollectedException )
            {
            }
            

            // Redraw the viewports
            RhinoDoc.ActiveDoc.Views.Redraw();
            SaveSnapshot();
        }

        // Load the selected dynamic profile objects for editing
        private void DuplicateSelectedProfiles(object sender, EventArgs e)
        {
            // Set up the display material
            InitializeDisplayMaterial();

            // Pre Select 
            IEnumerable<RhinoObject> rObjs = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);

            // load all the rhino objects that are of type DynamicProfileObject into the list 
            foreach (RhinoObject r in rObjs)
            {
                // Only DynamicProfileObject instances are collected; profileObjects is not cleared
                // here, so earlier entries remain and are processed again.
                if (r is DynamicProfileObject)
                {
                    profileObjects.Add(r as DynamicProfileObject);
                }
            }

            // Hide each object and edit a duplicate of its dynamic profile
            foreach (DynamicProfileObject dyProfObject in profileObjects)
            {
                if (dyProfObject is null)
                    continue;

                // The original object is hidden, and edits go to a duplicate of its dynamic
                // profile that is added to profiles.
                RhinoDoc.ActiveDoc.Objects.Hide(dyProfObject, true);
                var dynamicProfile = dyProfObject.DynamicProfile;

                if (dynamicProfile == null) continue;

                var dp = dynamicProfile.Duplicate();

                if (dp is null || profiles is null)
                    continue;

                profiles.Add(dp);

                // The duplicate is enabled and wired to the same handlers as profiles built from
                // curves, so viewport edits update caps and controls.
                dp.Enable(true);

                dp.OnChange += OnProfileChanged;
                dp.OnProfileSelected += OnProfileSelected;
                dp.OnProfileUnSelected += OnProfileUnselected;
                dp.OnAllProfilesUnSelected += OnAllProfilesUnselected;

                // Add the visible polylines with their corresponding cap type with their geometry
                // start 
                if (dp.StartCapType == CapType.RoundCap)
                    UpdateStartCap(dp);
                
                // end
                if (dp.EndCapType == CapType.RoundCap)
                    UpdateEndCap(dp);



            }

            // When objects were loaded, their rail curve ids are handed to geometrySelector so the
            // selector lists the same curves, and the controls are refreshed with no particular
            // cross-section.
            if (profileObjects.Count > 0)
            {


                List<Guid> profilesID = new List<Guid>();
                foreach (DynamicProfileObject di in profileObjects)
                {
                    var profileDynamic = di.DynamicProfile;

                    if (profileDynamic is null) continue;

                    profilesID.Add(profileDynamic.RailCurveID);
                }

                // preselect all those object again 
                geometrySelector.SetCurveIDs(profilesID);

                UpdateControlsFromProfile(null);
            }
            else
            {
                // With no profile objects selected, it falls back to the current Rhino selection
                // and resets the cap combo boxes to their first entry.
                geometrySelector.LoadRhinoPreSelectedGeometry(null, false);
                if (startCapComboBox.Items.Count > 0)
                    startCapComboBox.SelectedIndex = 0;

                if (startCapComboBox.Items.Count > 0)
                    startCapComboBox.SelectedIndex = 0;

                if (endCapComboBox.Items.Count > 0)
                    endCapComboBox.SelectedIndex = 0;
            }

            // A snapshot is taken only when at least one profile was loaded.
            if (profiles == null || !profiles.Any()) return;
            SaveSnapshot();
        }

        /// <summary>
        /// Adds one cross-section at curve parameter t using the current control values. If the
        /// rail curve is not in the document, it is added first and the new id is stored, so the
        /// Profile refers to a document object.
        /// </summary>
        private void AddProfileAtParameter(DynamicProfile pipeProfile, double t = 0.0, bool checkCollisions = false)
        {
            if (pipeProfile.RailCurve == null)
                return;

            var obj = RhinoDoc.ActiveDoc.Objects.Find(pipeProfile.RailCurveID);
            if (obj == null)
            {    // Add the curve path to the rhino document
                Guid id = RhinoDoc.ActiveDoc.Objects.Add(pipeProfile.RailCurve);

                // Assign the railcurveid from the document
                pipeProfile.RailCurveID = id;
            }


            // Add a new profile to the same container
            Profile p = new Profile(pipeProfile.RailCurveID, t);

            // Update the new profile parameters
            ProfileParameters parameters = ReadProfileParameters();
            parameters.T = t;
            // Maps t onto 0..1 over the rail domain: for a domain of [2,6] and t=5, Tnormalized is
            // 0.75.
            parameters.Tnormalized = pipeProfile.RailCurve.Domain.NormalizedParameterAt(t);
            parameters.ProfileTemplateCurve = capSelector.Profile; // Update the profile template 
            p.SetParameters(parameters, false);

            // Update the profile geometry
            p.UpdateGeometry();

            // add the new profile to the one profile container
            pipeProfile.AddProfile(p, checkCollisions, false);

        }

        /// <summary>
        /// When every cross-section of a dynamic profile is deselected, its caps are hidden; the
        /// managers are kept for reuse.
        /// </summary>
        private void OnAllProfilesUnselected(object sender, EventArgs e)
        {

            if (sender is null)
                return;

            if (!(sender is DynamicProfile dp))
            {
                return;
            }


            // Hide its cap geometry
            if (startCapManagers.ContainsKey(dp))
            {
                startCapManagers[dp].Enable(false);
            }

            if (endCapManagers.ContainsKey(dp))
            {
                endCapManagers[dp].Enable(false);
            }


        }

        /// <summary>
        /// Same hiding as for all-unselected, triggered when a single cross-section is deselected.
        /// </summary>
        private void OnProfileUnselected(object sender, DynamicProfileEventArgs e)
        {
            if (sender is null)
                return;

            if (!(sender is DynamicProfile dp))
            {
                return;
            }


            // Hide its cap geometry
            if (startCapManagers.ContainsKey(dp))
            {
                startCapManagers[dp].Enable(false);
            }

            if (endCapManagers.ContainsKey(dp))
            {
                endCapManagers[dp].Enable(false);
            }
        }

        /// <summary>
        /// Builds a ProfileParameters object from seven numeric controls, converting their decimal
        /// values to double. T, Tnormalized and the template curve are not set here; callers fill
        /// them in.
        /// </summary>
        private ProfileParameters ReadProfileParameters()
        {
            // Create a new profile parameters
            ProfileParameters parameters = new ProfileParameters
            {
                Witdh = Convert.ToDouble(numericThickness.Value),
                Height = Convert.ToDouble(heightInput.Value),
                HRotation = Convert.ToDouble(hRotationInput.Value),
                VRotation = Convert.ToDouble(numericRotationVertical.Value),
                PositionV = Convert.ToDouble(numericWidth.Value),
                PositionH = Convert.ToDouble(numericCapWidth.Value),
                Thickness = Convert.ToDouble(numericPositionX.Value)
            };

            return parameters;
        }

        /// <summary>
        /// Picks the default metal or else the library's first metal. displayMaterial is never left
        /// null, because it falls back to a plain DisplayMaterial when no metal is found.
        /// </summary>
        private void InitializeDisplayMaterial()
        {
            // Use the default metal, or the first metal of the library
            selectedMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial ?? Kernel.LibraryMaterial.GetFirstMetalMaterial();

            displayMaterial = new DisplayMaterial();
            if (selectedMaterial != null)
                displayMaterial = new DisplayMaterial(selectedMaterial.GetDisplayMaterial());
        }

        /// <summary>
        /// Reacts to an edit made on a cross-section in the viewport. It recomputes every dynamic
        /// profile's caps from its first and last cross-section curves and their planes, and copies
        /// the edited parameters to the other dynamic profiles. It then refreshes the controls,
        /// records a snapshot and redraws.
        /// </summary>
        private void OnProfileChanged(object sender, DynamicProfileEventArgs e)
        {
            if (sender is null)
                return;

            if (!(sender is DynamicProfile dp))
            {
                return;
            }

            List<Profile> selectedProfiles = dp.SelectedProfiles;
            // Events from a dynamic profile with no selected cross-section are ignored.
            if (!selectedProfiles.Any())
                return;

            ProfileParameters parameters = e.Profile.Parameters;

            foreach (DynamicProfile profile in profiles)
            {
                // Rebuild the cap geometry on the plane of its profile
                if (startCapManagers.ContainsKey(profile))
                {
                    startCapManagers[profile].TheCurve = profile.GetFirstProfile().CurveProfile;
                    // The cap is computed in the plane of the end cross-section curve, so it sits
                    // flush with that end.
                    startCapManagers[profile].TheCurve.TryGetPlane(out Plane startPlane);
                    startCapManagers[profile].ThePlane = startPlane;
                    startCapManagers[profile].Compute();
                    profile.StartRoundedCapBrep = startCapManagers[profile].CapGeometry;
                }

                if (endCapManagers.ContainsKey(profile))
                {
                    endCapManagers[profile].TheCurve = profile.GetLastProfile().CurveProfile;
                    endCapManagers[profile].TheCurve.TryGetPlane(out Plane endPlane);
                    endCapManagers[profile].ThePlane = endPlane;
                    endCapManagers[profile].Compute();
                    profile.EndRoundedCapBrep = endCapManagers[profile].CapGeometry;
                }

                // Share the changed parameters with the other dynamic profiles
                if (!ReferenceEquals(profile, dp))
                    profile.ApplyParameters(parameters, false);
            }

            UpdateControlsFromProfile(e.Profile);
            SaveSnapshot();

            // Redraw the viewport.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Shows the clicked cross-section's values in the controls, then makes its dynamic
        /// profile's caps visible.
        /// </summary>
        private void OnProfileSelected(object sender, DynamicProfileEventArgs e)
        {
            // The controls are updated even when the sender is not a DynamicProfile.
            UpdateControlsFromProfile(e.Profile);

            if (sender is null)
                return;

            if (!(sender is DynamicProfile dp))
            {
                return;
            }

            // Show its cap geometry
            if (startCapManagers.ContainsKey(dp))
            {
                startCapManagers[dp].Enable(true);
            }

            if (endCapManagers.ContainsKey(dp))
            {
                endCapManagers[dp].Enable(true);
            }
        }

        #endregion
    }
}
