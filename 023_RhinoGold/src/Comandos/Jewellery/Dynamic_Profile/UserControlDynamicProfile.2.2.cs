/*
 * Drives an interactive editor that sweeps profile curves along one or more rail curves. Each rail
 * is edited through a `DynamicProfile` held in a shared list. That list is filled either from
 * selected `DynamicProfileObject`s, which are hidden and worked on as duplicates, or from freshly
 * picked rail curves. Button, combo and numeric handlers then add or remove profiles, apply
 * templates, colours and transform parameters, and switch the start and end caps. Dynamic caps
 * live in two dictionaries keyed by `DynamicProfile`, one for start caps and one for end caps.
 * Their cap breps are copied back into the profile after every rebuild.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.Comandos.Modelling.Cap;
using EvroTra.Geometry;
using EvroTra.Objects;
using EvroTra.Objects.DynamicProfile;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.Dynamic_Profile
{
    public partial class UserControlDynamicProfile : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        private void data_selected_Click(object sender, EventArgs e)
        {
            // Rebuilds the editing state from the current document selection; `ClearData` runs
            // first so that nothing from an earlier session stays in the lists or dictionaries.
            ClearData();

            // Only `DynamicProfileObject`s are kept from the selection; any other selected
            // geometry is ignored here.
            foreach (var obj in RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false))
            {
                if (obj is DynamicProfileObject)
                    ca492a627ecdea6a84a0db24940a6d319.Add(obj as DynamicProfileObject);
            }

            foreach (var dynamicProfileObject in ca492a627ecdea6a84a0db24940a6d319)
            {
                if (dynamicProfileObject == null)
                    continue;
                // The stored object is hidden and a duplicate of its `DynamicProfile` is edited in
                // its place, so the document object itself is not touched by the edits below.
                RhinoDoc.ActiveDoc.Objects.Hide(dynamicProfileObject, true);
                var dynamicProfile = dynamicProfileObject.DynamicProfile.Duplicate();
                if (dynamicProfile == null)
                    continue;
                cb969320b676007b8d178199ea9dcb089.Add(dynamicProfile);
                // Each duplicate is enabled and subscribed to the same four handlers that
                // `SelectGeometry_UpdateForm` detaches, so that teardown finds matching
                // subscriptions.
                dynamicProfile.Enable(true);
                dynamicProfile.OnChange += DynamicProfileOnChange;
                dynamicProfile.OnProfileSelected += DynamicProfileOnOnProfileSelected;
                dynamicProfile.OnProfileUnSelected += DynamicProfileOnOnProfileUnSelected;
                dynamicProfile.OnAllProfilesUnSelected += DynamicProfileOnOnAllProfilesUnSelected;

                // Top 
                if (dynamicProfile.StartCapType == CapType.Dynamic)
                    UpdateDynamicStartCap(dynamicProfile);

                // Bottom
                if (dynamicProfile.EndCapType == CapType.Dynamic)
                    UpdateDynamicEndCap(dynamicProfile);
            }

            // The rail IDs are read from the stored objects, not from the duplicates. They are
            // passed to the curve selector so that it shows the rails already in use.
            if (ca492a627ecdea6a84a0db24940a6d319.Count > 0)
            {
                var geometryBases = new List<Guid>();
                foreach (var dynamicProfile in ca492a627ecdea6a84a0db24940a6d319)
                {
                    var railCurveGeoemtry = dynamicProfile.DynamicProfile;
                    if (railCurveGeoemtry != null)
                        geometryBases.Add(railCurveGeoemtry.RailCurveID);
                }

                c870e6ecb6dc24c5bd80f86d08a6e8c0a.SetCurveIDs(geometryBases);
                SelectProfilePanel_UpdateData(null);
            }
            else
            {
                // With no dynamic profile object selected, the curve selector falls back to
                // Rhino's pre-selected geometry, and each non-empty cap combo is reset to its
                // first item.
                c870e6ecb6dc24c5bd80f86d08a6e8c0a.LoadRhinoPreSelectedGeometry(null, false);
                if (c2b8cc58cf5078faf6b18342ccf441746.Items.Count > 0)
                    c2b8cc58cf5078faf6b18342ccf441746.SelectedIndex = 0;
                if (c2b8cc58cf5078faf6b18342ccf441746.Items.Count > 0)
                    c2b8cc58cf5078faf6b18342ccf441746.SelectedIndex = 0;
                if (c73dc570901afcb7ff494cd523c84d160.Items.Count > 0)
                    c73dc570901afcb7ff494cd523c84d160.SelectedIndex = 0;
            }

            if (cb969320b676007b8d178199ea9dcb089 == null || !cb969320b676007b8d178199ea9dcb089.Any()) return;
            UpdateProfilesCounter();
        }

        /// <summary>
        /// Adds a new profile on the rail curve at a point picked by the user
        /// </summary>
        private void AddPointOnClick(object sender, EventArgs e)
        {
            // Does nothing when there are no rails, or while a previous pick is still running; the
            // flag set below blocks that re-entry.
            if (!cb969320b676007b8d178199ea9dcb089.Any()) return;
            if (ce410f3c5c5578aaeafc2aa20ec6de38b) return;
            ce410f3c5c5578aaeafc2aa20ec6de38b = true;

            // The `finally` block clears the re-entry flag on every exit path, including the early
            // returns.
            try
            {
                foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
                    dynamicProfile.UnselectAllProfiles(true);

                // A profile is only added when a template is chosen and it yields a centred
                // horizontal curve.
                if (c814c7f81829d42bdef4436a63b7bb4fc.Profile == null) return;

                var templateCurve = c814c7f81829d42bdef4436a63b7bb4fc.Profile.GetCentredHorizontalCurve();
                if (templateCurve == null) return;

                var bbox = templateCurve.GetBoundingBox(true);
                double width = bbox.Max.X - bbox.Min.X;
                double height = bbox.Max.Y - bbox.Min.Y;
                double scaleX = 1.0 / width;
                double scaleY = 1.0 / height;
                templateCurve.Transform(Transform.Scale(Plane.WorldXY, scaleX, scaleY, 1.0));

                DynamicProfile pickedProfile = null;
                // On each mouse move, this handler finds the rail closest to the cursor among all
                // dynamic profiles. The captured `pickedProfile` therefore ends up as the rail
                // nearest the last drawn position. Because the comparison is strict, the earlier
                // rail wins when two distances are equal.
                EventHandler<GetPointDrawEventArgs> dynamicDraw = (s, args) =>
                {
                    double bestDistance = double.MaxValue;
                    foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
                    {
                        double parameter;
                        if (!dynamicProfile.RailCurve.ClosestPoint(args.CurrentPoint, out parameter))
                            continue;
                        double distance = dynamicProfile.RailCurve.PointAt(parameter).DistanceTo(args.CurrentPoint);
                        if (distance < bestDistance)
                        {
                            bestDistance = distance;
                            pickedProfile = dynamicProfile;
                        }
                    }
                };

                // Mouse capture is released before the point is requested from the viewports.
                RhinoApp.ReleaseMouseCapture();
                var getPoint = new GetPoint();
                // With `AcceptNothing`, pressing Enter ends the prompt without a point; that
                // result is not `GetResult.Point`, so the method returns without adding a profile.
                getPoint.AcceptNothing(true);
                getPoint.SetCommandPrompt(Localize.sPick_a_point_on_curve);
                getPoint.DynamicDraw += dynamicDraw;
                if (getPoint.Get() != GetResult.Point)
                {
                    getPoint.DynamicDraw -= dynamicDraw;
                    return;
                }
                getPoint.DynamicDraw -= dynamicDraw;

                if (pickedProfile == null) return;

                double t;
                // The new profile's parameter is the closest point on the chosen rail to the
                // picked point, so a click off the curve is projected onto it.
                pickedProfile.RailCurve.ClosestPoint(getPoint.Point(), out t);
                GenerateProfile(pickedProfile, t, true);
                UpdateProfilesCounter();
            }
            finally
            {
                ce410f3c5c5578aaeafc2aa20ec6de38b = false;
            }
        }

        /// <summary>
        /// Controls the selection of a new railcurve
        /// </summary>
        private void SelectGeometry_UpdateForm(object sender, EventArgs e)
        {
            // Runs only when the curve selector holds at least one curve ID.
            if (c870e6ecb6dc24c5bd80f86d08a6e8c0a.CurvesID.Count < 1)
                return;
            if (cb969320b676007b8d178199ea9dcb089 == null)
                return;

            // Deletes profiles generated previously with "Ctrl + left click"
            if (cb969320b676007b8d178199ea9dcb089.Any())
            {
                // Each old profile is fully detached before the list is cleared. Its four event
                // handlers are removed, it is disabled, and its start and end cap managers are
                // disabled, disposed and removed from their dictionaries. This prevents stale
                // profiles from raising events or drawing caps.
                foreach (var profile in cb969320b676007b8d178199ea9dcb089)
                {
                    profile.OnChange -= DynamicProfileOnChange;
                    profile.OnProfileSelected -= DynamicProfileOnOnProfileSelected;
                    profile.OnProfileUnSelected -= DynamicProfileOnOnProfileUnSelected;
                    profile.OnAllProfilesUnSelected -= DynamicProfileOnOnAllProfilesUnSelected;
                    profile.Enable(false);
                    if (c35b28f8e084e047ae7cc281c95e93b7a.ContainsKey(profile))
                    {
                        c35b28f8e084e047ae7cc281c95e93b7a[profile].Enable(false);
                        c35b28f8e084e047ae7cc281c95e93b7a[profile].Dispose();
                        c35b28f8e084e047ae7cc281c95e93b7a.Remove(profile);
                    }
                    if (c0aba6aded7a144c369f8272e7cef0974.ContainsKey(profile))
                    {
                        c0aba6aded7a144c369f8272e7cef0974[profile].Enable(false);
                        c0aba6aded7a144c369f8272e7cef0974[profile].Dispose();
                        c0aba6aded7a144c369f8272e7cef0974.Remove(profile);
                    }
                }

                cb969320b676007b8d178199ea9dcb089.Clear();
            }

            // Generate the new DynamicProfile(s):
            foreach (var curveID in c870e6ecb6dc24c5bd80f86d08a6e8c0a.CurvesID)
            {
                // IDs that no longer resolve to a curve object in the active document are skipped
                // silently.
                var obj = RhinoDoc.ActiveDoc.Objects.Find(curveID);
                if (obj == null)
                    continue;
                if (obj.ObjectType != ObjectType.Curve)
                    continue;
                var curve = obj.Geometry as Curve;
                if (curve == null)
                    continue;

                // Each new profile is subscribed before its first `GenerateProfile` call and is
                // added to the list at the same time.
                var dynamicProfile = new DynamicProfile(curveID);

                dynamicProfile.OnChange += DynamicProfileOnChange;
                dynamicProfile.OnProfileSelected += DynamicProfileOnOnProfileSelected;
                dynamicProfile.OnProfileUnSelected += DynamicProfileOnOnProfileUnSelected;
                dynamicProfile.OnAllProfilesUnSelected += DynamicProfileOnOnAllProfilesUnSelected;

                cb969320b676007b8d178199ea9dcb089.Add(dynamicProfile);

                // Starting profile:
                GenerateProfile(dynamicProfile, curve.Domain.Min, false);

                // Final profile:
                GenerateProfile(dynamicProfile, curve.IsClosed ? curve.Domain.Mid : curve.Domain.Max, false);

                dynamicProfile.UpdateGeometry();
            }

            // If every ID was skipped, the list is empty and the method stops here; the history is
            // then not cleared.
            if (cb969320b676007b8d178199ea9dcb089 == null || !cb969320b676007b8d178199ea9dcb089.Any()) return;

            // remove history
            ce8935dbeca016b4a543472794b4c9971.Clear();
            UpdateProfilesCounter();

            // Load defaults on Select Profile
            SelectProfilePanel_UpdateData(cb969320b676007b8d178199ea9dcb089[0].Profiles[0]);
        }

        /// <summary>
        /// Removes the selected profiles, keeping the minimum needed by each rail curve
        /// </summary>
        private void Data_removelastprofile_dp_Click(object sender, EventArgs e)
        {
            // Removal is all-or-nothing per rail. An open rail must keep at least two profiles and
            // a closed rail at least one. When removing the selection would go below that minimum,
            // nothing is removed from that rail.
            if (!cb969320b676007b8d178199ea9dcb089.Any()) return;

            foreach (var profile in cb969320b676007b8d178199ea9dcb089)
            {
                if (profile.RailCurve.IsClosed)
                {
                    if (profile.Profiles.Count == 1) continue;
                    if (profile.Profiles.Count - profile.SelectedProfiles.Count < 1) continue;
                }
                else
                {
                    if (profile.Profiles.Count == 2) continue;
                    // Example: an open rail with 5 profiles and 3 selected keeps 2, so the 3 are
                    // removed. With 4 selected it would keep 1, so that rail is skipped.
                    if (profile.Profiles.Count - profile.SelectedProfiles.Count < 2) continue;
                }

                profile.RemoveSelectedProfiles();

            }
            UpdateProfilesCounter();
        }

        /// <summary>
        /// Applies the chosen profile template and cap types to the selected profiles
        /// </summary>
        private void SelectProfile_UpdateForm(object sender, EventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089 == null || !cb969320b676007b8d178199ea9dcb089.Any()) return;
            // The selection is gathered from every rail, so one template change can affect
            // profiles on several rails.
            List<Profile> selectedProfiles = new List<Profile>();

            foreach (var profile in cb969320b676007b8d178199ea9dcb089)
                selectedProfiles.AddRange(profile.SelectedProfiles);

            if (!selectedProfiles.Any()) return;

            var selectedProfileTemplate = c814c7f81829d42bdef4436a63b7bb4fc.Profile;
            if (selectedProfileTemplate == null)
                return;

            foreach (var profile in selectedProfiles)
            {
                // The template is applied only to selected profiles, but the cap settings below
                // are applied to every rail.
                profile.Parameters.ProfileTemplateCurve = selectedProfileTemplate;
                profile.UpdateGeometry();
            }

            foreach (var profile in cb969320b676007b8d178199ea9dcb089)
            {
                // The combo index is cast straight to `CapType`, so the combo items must stay in
                // the same order as the enum values.
                profile.StartCapType = (CapType)c2b8cc58cf5078faf6b18342ccf441746.SelectedIndex;
                // Caps are rebuilt after the template update above, so a dynamic cap is built from
                // the first or last profile's new curve.
                if (profile.StartCapType == CapType.Dynamic)
                    UpdateDynamicStartCap(profile);
                else
                {
                    // A non-dynamic cap only disables its manager; the manager stays in the
                    // dictionary until it is replaced or the rails are reselected.
                    if (c35b28f8e084e047ae7cc281c95e93b7a.ContainsKey(profile))
                        c35b28f8e084e047ae7cc281c95e93b7a[profile].Enable(false);
                }
                // bottom
                profile.EndCapType = (CapType)c73dc570901afcb7ff494cd523c84d160.SelectedIndex;
                if (profile.EndCapType == CapType.Dynamic)
                    UpdateDynamicEndCap(profile);
                else
                {
                    if (c0aba6aded7a144c369f8272e7cef0974.ContainsKey(profile))
                        c0aba6aded7a144c369f8272e7cef0974[profile].Enable(false);
                }
            }

            // Every rail's geometry is rebuilt last, so the cap breps assigned above are included.
            foreach (var profile in cb969320b676007b8d178199ea9dcb089)
                profile.UpdateGeometry();

            RhinoDoc.ActiveDoc.Views.Redraw();

            UpdateProfilesCounter();
        }

        /// <summary>
        /// Applies the picked color to the selected profiles
        /// </summary>
        private void Controlbutton_colors_Click(object sender, EventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089 == null || !cb969320b676007b8d178199ea9dcb089.Any()) return;

            List<Profile> selectedProfiles = new List<Profile>();

            foreach (var profile in cb969320b676007b8d178199ea9dcb089)
                selectedProfiles.AddRange(profile.SelectedProfiles);

            if (!selectedProfiles.Any()) return;

            // The colour goes only to selected profiles; with no profile selected, nothing changes
            // and no redraw happens.
            foreach (var profile in selectedProfiles)
                profile.Color = c431a366dd0b564041b855f0e26ae47d9.SelectedColor;

            RhinoDoc.ActiveDoc.Views.Redraw();

        }
        /// <summary>
        /// Applies the chosen start cap type to all dynamic profiles
        /// </summary>
        private void Data_start_dp_Click(object sender, EventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089 == null) return;
            // Does nothing while the flag checked here is set; `UpdateDynamicProfileParameters`
            // and `Data_closed_dp_Click` check the same flag.
            if (c19fe7f701ebba6b6c2ca19a949535bee) return;

            foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
            {
                // Every rail gets the same start cap type, taken from the start cap combo's index.
                dynamicProfile.StartCapType = (CapType)c2b8cc58cf5078faf6b18342ccf441746.SelectedIndex;
                if (dynamicProfile.StartCapType == CapType.Dynamic)
                    UpdateDynamicStartCap(dynamicProfile);
                else
                {
                    if (c35b28f8e084e047ae7cc281c95e93b7a.ContainsKey(dynamicProfile))
                        c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].Enable(false);
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Updates start cap generation
        /// </summary>
        void UpdateDynamicStartCap(DynamicProfile dynamicProfile)
        {
            // Any existing manager for this profile is disposed and removed first, because
            // `Dictionary.Add` below throws on a duplicate key.
            if (c35b28f8e084e047ae7cc281c95e93b7a.ContainsKey(dynamicProfile))
            {
                c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].Dispose();
                c35b28f8e084e047ae7cc281c95e93b7a.Remove(dynamicProfile);
            }

            // The cap is built from a NURBS copy of the first profile's curve. If the copy is
            // open, it is closed with `MakeClosed` before being passed to the cap manager.
            var crv = dynamicProfile.GetFirstProfile().CurveProfile.DuplicateCurve().ToNurbsCurve();
            if (!crv.IsClosed)
                crv.MakeClosed(100);
            // The cap height comes from the numeric control that `UpdateDynamicProfileParameters`
            // also reads when it refreshes existing caps.
            var operation = new DynamicCapUiManager(crv, Guid.Empty, Convert.ToDouble(cd02630d1cdacbe6a54a318787a2f4931.Value));

            c35b28f8e084e047ae7cc281c95e93b7a.Add(dynamicProfile, operation);
            // Order matters here: the manager is enabled and computed before its `CapGeometry` is
            // copied into the profile's start cap brep.
            c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].Enable(true);
            c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].Compute();
            dynamicProfile.StartRoundedCapBrep = c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].CapGeometry;
        }

        /// <summary>
        /// Applies the chosen end cap type to all dynamic profiles
        /// </summary>
        private void Data_closed_dp_Click(object sender, EventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089 == null) return;
            // Mirrors `Data_start_dp_Click`, but uses the end cap combo and the end cap
            // dictionary.
            if (c19fe7f701ebba6b6c2ca19a949535bee) return;

            foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)

            {
                dynamicProfile.EndCapType = (CapType)c73dc570901afcb7ff494cd523c84d160.SelectedIndex;
                if (dynamicProfile.EndCapType == CapType.Dynamic)
                    UpdateDynamicEndCap(dynamicProfile);
                else
                {
                    if (c0aba6aded7a144c369f8272e7cef0974.ContainsKey(dynamicProfile))
                        c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].Enable(false);
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Updates end cap generation
        /// </summary>
        void UpdateDynamicEndCap(DynamicProfile dynamicProfile)
        {
            if (c0aba6aded7a144c369f8272e7cef0974.ContainsKey(dynamicProfile))
            {
                c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].Dispose();
                c0aba6aded7a144c369f8272e7cef0974.Remove(dynamicProfile);
            }

            // Uses the last profile instead of the first. The manager is created with `Flip` set,
            // which is the only other difference from `UpdateDynamicStartCap`.
            var crv = dynamicProfile.GetLastProfile().CurveProfile.DuplicateCurve().ToNurbsCurve();
            if (!crv.IsClosed)
                crv.MakeClosed(100);
            var operation = new DynamicCapUiManager(crv, Guid.Empty, Convert.ToDouble(cd02630d1cdacbe6a54a318787a2f4931.Value)) { Flip = true };

            c0aba6aded7a144c369f8272e7cef0974.Add(dynamicProfile, operation);
            c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].Enable(true);
            c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].Compute();
            dynamicProfile.EndRoundedCapBrep = c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].CapGeometry;
        }

        /// <summary>
        /// Applies the parameter edited in a numeric control to all dynamic profiles
        /// </summary>
        private void UpdateDynamicProfileParameters(object sender, EventArgs e)
        {
            if (c19fe7f701ebba6b6c2ca19a949535bee) return;
            if (cb969320b676007b8d178199ea9dcb089 == null) return;

            // The full parameter set is read from the UI. The sender's tag then selects, through
            // `SetOnlyParameter`, the one parameter that is applied.
            ProfileParameters parameters = CreateParametersFromUI();

            // Senders other than a `NumericUpDown` change nothing and only trigger a redraw. A
            // numeric control without a string tag returns early, without even a redraw.
            if (sender is NumericUpDown)
            {
                object tag = (sender as NumericUpDown).Tag;
                if (tag == null) return;
                if (!(tag is string)) return;

                string strTag = tag.ToString();

                // A tag that matches no case leaves `SetOnlyParameter` as `CreateParametersFromUI`
                // set it.
                switch (strTag)
                {
                    case "Operation_Scale_X":
                        parameters.SetOnlyParameter = Parameter.ScaleX;
                        break;
                    case "Operation_Scale_Y":
                        parameters.SetOnlyParameter = Parameter.ScaleY;
                        break;
                    case "Operation_Offset_Y":
                        parameters.SetOnlyParameter = Parameter.TranslateY;
                        break;
                    case "Operation_Angle":
                        parameters.SetOnlyParameter = Parameter.Angle;
                        break;
                    case "Operation_Offset_X":
                        parameters.SetOnlyParameter = Parameter.TranslateX;
                        break;
                    case "Operation_Align":
                        parameters.SetOnlyParameter = Parameter.Align;
                        break;
                }

                foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
                {
                    // After the parameters change the first and last profiles, any existing cap
                    // manager gets the new end curve and the current height. Its cap geometry is
                    // then copied back into the profile.
                    dynamicProfile.ApplyParameters(parameters, true);

                    // tapas
                    if (c35b28f8e084e047ae7cc281c95e93b7a.ContainsKey(dynamicProfile))
                    {
                        c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].TheCurve = dynamicProfile.GetFirstProfile().CurveProfile;
                        c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].SetHeight(Convert.ToDouble(cd02630d1cdacbe6a54a318787a2f4931.Value));

                        dynamicProfile.StartRoundedCapBrep = c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].CapGeometry;
                    }
                    if (c0aba6aded7a144c369f8272e7cef0974.ContainsKey(dynamicProfile))
                    {
                        c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].TheCurve = dynamicProfile.GetLastProfile().CurveProfile;
                        c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].SetHeight(Convert.ToDouble(cd02630d1cdacbe6a54a318787a2f4931.Value));
                        dynamicProfile.EndRoundedCapBrep = c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].CapGeometry;
                    }
                }

                UpdateProfilesCounter();
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Pressing Enter in a control re-applies its value through the same path as a value
        /// change; the null event args are not read there.
        /// </summary>
        void Data_key_up(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                UpdateDynamicProfileParameters(sender, null);
        }

    }
}
