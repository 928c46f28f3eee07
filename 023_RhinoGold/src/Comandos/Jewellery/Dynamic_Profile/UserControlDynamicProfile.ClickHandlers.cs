/*
 * Event handlers for the dynamic profile panel. They edit the shared `profiles` list, the cap
 * manager dictionaries and the orientation buttons. Most handlers change parameters on child
 * profiles, call `UpdateGeometry` on each child and then on its parent dynamic profile, update the
 * button check states, and record the result with `SaveSnapshot`. Round-ball caps are built by a
 * `DynamicCapUiManager` held per dynamic profile in `startCapManagers` or `endCapManagers`, and
 * the computed brep is copied back onto the profile. Point picking goes through a Rhino `GetPoint`
 * whose dynamic-draw callback previews the target position, with `isPickingCapPoint` blocking a
 * second pick from starting.
 */
using DevComponents.DotNetBar;
using RhinoGold.Comandos.Modelling.Cap;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.SelectorDialogs;
using RGLocalization;
using EvroTra;
using EvroTra.Geometry;
using static EvroTra.Kernel;
using EvroTra.Libraries;
using EvroTra.Objects.DynamicProfile;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Render;
using RhinoGold.Comandos.Modelling;
using RhinoGold.UI.Controls;
using Help = EvroTra.Tools.Help;
using Orientation = EvroTra.Objects.DynamicProfile.Orientation;

namespace RhinoGold.Comandos.Jewellery.Dynamic_Profile
{
    public partial class UserControlDynamicProfile : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Rebuilds the end cap from scratch. Any earlier manager for this dynamic profile is
        /// disposed and removed first, so the dictionary holds at most one manager per profile. The
        /// last profile curve is duplicated so the cap work does not change the profile itself. An
        /// open curve is passed to `MakeClosed` with tolerance 100 before orienting. Cap height is
        /// read from `capHeightInput` at call time. The manager must be added, enabled and computed
        /// before `CapGeometry` is read into `EndRoundedCapBrep`.
        /// </summary>
        private void UpdateEndCap(DynamicProfile dynamicProfile)
        {
            if (endCapManagers.ContainsKey(dynamicProfile))
            {
                endCapManagers[dynamicProfile].Dispose();
                endCapManagers.Remove(dynamicProfile);
            }

            var lastCurve = dynamicProfile.GetLastProfile().CurveProfile.DuplicateCurve().ToNurbsCurve();
            if (!lastCurve.IsClosed) lastCurve.MakeClosed(100);
            lastCurve = PrepareCapCurve(lastCurve, dynamicProfile.RailCurve, true);
            var _dynamicLastCapUiManager = new DynamicCapUiManager(lastCurve, Guid.Empty,
                Convert.ToDouble(capHeightInput.Value));

            endCapManagers.Add(dynamicProfile, _dynamicLastCapUiManager);
            endCapManagers[dynamicProfile].Enable(true);
            endCapManagers[dynamicProfile].Compute();
            dynamicProfile.EndRoundedCapBrep = endCapManagers[dynamicProfile].CapGeometry;
        }

        /// <summary>
        /// Flips the cap curve depending on how its plane normal lines up with the rail tangent at
        /// the chosen end. `IsParallelTo` returns 1 for same direction, -1 for opposite and 0 for
        /// neither. An end cap is reversed when the normal points the same way as the end tangent,
        /// and a start cap when it points the opposite way to the start tangent. A normal that is
        /// neither parallel nor antiparallel leaves the curve unchanged.
        /// </summary>
        private static NurbsCurve PrepareCapCurve(Curve capCurve, Curve railCurve, bool end)
        {
            var railVector = end ? railCurve.TangentAtEnd : railCurve.TangentAtStart;
            Plane plane;
            capCurve.TryGetPlane(out plane);

            if (railVector.IsParallelTo(plane.Normal) == 1 && end)
                capCurve.Reverse();

            if (railVector.IsParallelTo(plane.Normal) == -1 && !end)
                capCurve.Reverse();

            return capCurve.ToNurbsCurve();
        }

        /// <summary>
        /// Mirror of `UpdateEndCap` for the start cap. It uses the first profile, passes `false` to
        /// `PrepareCapCurve`, stores the manager in `startCapManagers` and writes the result to
        /// `StartRoundedCapBrep`.
        /// </summary>
        private void UpdateStartCap(DynamicProfile dynamicProfile)
        {
            if (startCapManagers.ContainsKey(dynamicProfile))
            {
                startCapManagers[dynamicProfile].Dispose();
                startCapManagers.Remove(dynamicProfile);
            }

            var firstCurve = dynamicProfile.GetFirstProfile().CurveProfile.DuplicateCurve().ToNurbsCurve();
            if (!firstCurve.IsClosed) firstCurve.MakeClosed(100);
            firstCurve = PrepareCapCurve(firstCurve, dynamicProfile.RailCurve, false);
            var _dynamicFirstCapUiManager = new DynamicCapUiManager(firstCurve, Guid.Empty,
                Convert.ToDouble(capHeightInput.Value));

            startCapManagers.Add(dynamicProfile, _dynamicFirstCapUiManager);
            startCapManagers[dynamicProfile].Enable(true);
            startCapManagers[dynamicProfile].Compute();
            dynamicProfile.StartRoundedCapBrep = startCapManagers[dynamicProfile].CapGeometry;
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            // Closes the panel with `false`, while the OK handler passes `true`.
            KillControl(false);
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            // Opens help using the topic string read from the resource table.
            Help.RunHelp(ResourceStrings.StringTable2.ReadString(53229));
        }

        /// <summary>
        /// Replaces every dynamic profile's profiles with a preset count, after a Yes/No
        /// confirmation. Only a `ButtonItem` sender is accepted, because the count comes from the
        /// button name.
        /// </summary>
        private void OnApplyPresetTsClick(object sender, EventArgs e)
        {
            if (sender == null || !(sender is ButtonItem))
                return;

            if (MessageBox.Show(Localize.sThe_profiles_will_be_replaced__Do_you_want_to_proceed_, Localize.sDynamicProfile,
                MessageBoxButtons.YesNo) == DialogResult.No) return;

            var nameButton = (sender as ButtonItem).Name;
            // The name is trimmed of leading and trailing 'c' characters, and what remains must
            // parse as a whole number. For example, a button named "c5" gives 5.
            int number = int.Parse(nameButton.Trim("c".ToCharArray()));
            if (!profiles.Any()) return;
            foreach (var dynamicProfile in profiles)
            {
                // The initial parameters are fetched before `RemoveAllProfiles` runs. One profile
                // is added per parameter, and the parent geometry is rebuilt once at the end.
                var initsT = dynamicProfile.GetInitialTs(number);
                dynamicProfile.RemoveAllProfiles();
                foreach (var newT in initsT)
                {
                    var t = newT;
                    AddProfileAtParameter(dynamicProfile, t, false);
                }
                dynamicProfile.UpdateGeometry();
            }
            SaveSnapshot();
        }

        /// <summary>
        /// Sets Front orientation on the selected profiles only. Each child is updated before its
        /// parent so the parent rebuilds from the new child geometry.
        /// </summary>
        private void OnFrontOrientationClick(object sender, EventArgs e)
        {
            if (!profiles.Any()) return;
            foreach (var dynamicProfile in profiles)
            {
                foreach (var selectedProfile in dynamicProfile.SelectedProfiles)
                {
                    selectedProfile.Parameters.Orientation = Orientation.Front;
                    selectedProfile.UpdateGeometry();
                }
                dynamicProfile.UpdateGeometry();
            }
            // The four orientation buttons act as a group: exactly one is checked, matching the
            // orientation just applied.
            buttonItemFront.Checked = true;
            buttonItemTop.Checked = false;
            buttonItemSide.Checked = false;
            buttonItemSurface.Checked = false;
            SaveSnapshot();
        }

        /// <summary>
        /// Resets the selected profiles to `WorldCPlane` and also drops any surface reference (mesh
        /// and object ID), so no orientation button stays checked.
        /// </summary>
        private void OnClearOrientationClick(object sender, EventArgs e)
        {
            if (!profiles.Any()) return;
            foreach (var dynamicProfile in profiles)
            {
                foreach (var selectedProfile in dynamicProfile.SelectedProfiles)
                {
                    selectedProfile.Parameters.Orientation = Orientation.WorldCPlane;
                    selectedProfile.Parameters.OrientationMesh = null;
                    selectedProfile.Parameters.OrientationObjectID = Guid.Empty;
                    selectedProfile.UpdateGeometry();
                }
                dynamicProfile.UpdateGeometry();
            }

            buttonItemFront.Checked = false;
            buttonItemTop.Checked = false;
            buttonItemSide.Checked = false;
            buttonItemSurface.Checked = false;
            SaveSnapshot();
        }

        /// <summary>
        /// Saves each dynamic profile as its own preset. The user is asked for a name each time,
        /// starting from a default name that does not clash with files already in the presets
        /// folder.
        /// </summary>
        private void OnSavePresetClick(object sender, EventArgs e)
        {
            if (!profiles.Any()) return;
            foreach (var dynamicProfile in profiles)
            {
                // This returns rather than continues, so a null entry or a blank name stops the
                // whole loop. Profiles later in the list are then not saved.
                if (dynamicProfile == null) return;
                if (!Directory.Exists(Settings.FolderPresetsDynamicProfile))
                    Directory.CreateDirectory(Settings.FolderPresetsDynamicProfile);

                var presetName = ResourceStrings.StringTable2.ReadString(155382);
                // The search pattern is built from two resource strings and includes subfolders,
                // so names in nested folders also count as taken.
                var presetFiles = Directory.GetFiles(Settings.FolderPresetsDynamicProfile,
                    ResourceStrings.StringTable2.ReadString(155395) + ResourceStrings.StringTable2.ReadString(155400),
                    SearchOption.AllDirectories);
                var existingNames = new List<string>();
                foreach (var presetFile in presetFiles)
                    existingNames.Add(Path.GetFileNameWithoutExtension(presetFile));

                if (existingNames.Contains(presetName))
                {
                    // The numbered suffix starts at 2 and increases until unused. If the default
                    // name and its variant numbered 2 both exist, the loop stops at 3 and the name
                    // becomes the variant numbered 3.
                    var index = 2;
                    while (existingNames.Contains(presetName + ResourceStrings.StringTable2.ReadString(155441) + index +
                                                  ResourceStrings.StringTable2.ReadString(155444)))
                        index++;
                    presetName = presetName + ResourceStrings.StringTable2.ReadString(155441) + index +
                                 ResourceStrings.StringTable2.ReadString(155444);
                }

                InputBox.InputBoxTool(Localize.sSaveAs, Localize.sType_a_Name, ref presetName);
                // A cancelled or blank input box ends the method without adding a preset.
                if (string.IsNullOrWhiteSpace(presetName)) return;
                Kernel.LibraryDynamicProfilePresets.AddPreset(presetName, dynamicProfile);
            }
        }

        /// <summary>
        /// Same pattern as the front handler, but it applies `Orientation.Right` and checks the
        /// side button.
        /// </summary>
        private void OnSideOrientationClick(object sender, EventArgs e)
        {
            if (!profiles.Any()) return;
            foreach (var dynamicProfile in profiles)
            {
                foreach (var selectedProfile in dynamicProfile.SelectedProfiles)
                {
                    selectedProfile.Parameters.Orientation = Orientation.Right;
                    selectedProfile.UpdateGeometry();
                }
                dynamicProfile.UpdateGeometry();
            }
            buttonItemFront.Checked = false;
            buttonItemTop.Checked = false;
            buttonItemSide.Checked = true;
            buttonItemSurface.Checked = false;
            SaveSnapshot();
        }

        /// <summary>
        /// Asks the user to pick one brep or mesh before anything changes; no pick leaves all
        /// profiles untouched. Unlike the other orientation handlers, this one loops over every
        /// profile in `Profiles`, not just the selected ones.
        /// </summary>
        private void OnSurfaceOrientationClick(object sender, EventArgs e)
        {
            if (!profiles.Any()) return;
            ObjRef objRef;
            RhinoGet.GetOneObject(Localize.sSelect_an_object, true, ObjectType.Brep | ObjectType.Mesh, out objRef);
            if (objRef == null) return;

            foreach (var dynamicProfile in profiles)
            {
                foreach (var selectedProfile in dynamicProfile.Profiles)
                {
                    selectedProfile.Parameters.Orientation = Orientation.UserSelected;
                    selectedProfile.Parameters.OrientationObjectID = objRef.ObjectId;
                    // The orientation mesh is fetched after `OrientationObjectID` has been set to
                    // the picked object.
                    selectedProfile.Parameters.OrientationMesh = selectedProfile.GetSurfaceToOrient();
                    selectedProfile.UpdateGeometry();
                }
                dynamicProfile.UpdateGeometry();
            }
            buttonItemFront.Checked = false;
            buttonItemTop.Checked = false;
            buttonItemSide.Checked = false;
            buttonItemSurface.Checked = true;
            SaveSnapshot();
        }

        /// <summary>
        /// Same pattern as the front handler, but it applies `Orientation.Top` and checks the top
        /// button.
        /// </summary>
        private void OnTopOrientationClick(object sender, EventArgs e)
        {
            if (!profiles.Any()) return;
            foreach (var dynamicProfile in profiles)
            {
                foreach (var selectedProfile in dynamicProfile.SelectedProfiles)
                {
                    selectedProfile.Parameters.Orientation = Orientation.Top;
                    selectedProfile.UpdateGeometry();
                }
                dynamicProfile.UpdateGeometry();
            }
            buttonItemFront.Checked = false;
            buttonItemTop.Checked = true;
            buttonItemSide.Checked = false;
            buttonItemSurface.Checked = false;
            SaveSnapshot();
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            // Closes the panel with `true`, as opposed to the cancel path.
            KillControl(true);
        }

        private void OnRunScriptClick(object sender, EventArgs e)
        {
            // Starts the named Rhino command, with the second argument turning on echo of the
            // command text.
            RhinoApp.RunScript("IXVANORCommandCenter", true);
        }

        /// <summary>
        /// Inserts a new profile at a point the user picks on a rail. `isPickingCapPoint` makes a
        /// repeat click return at once while a pick is running. It is cleared on every exit path
        /// after being set.
        /// </summary>
        private void OnPickCapPointClick(object sender, EventArgs e)
        {
            if (!profiles.Any()) return;
            if (isPickingCapPoint) return;
            isPickingCapPoint = true;

            // Unselect all profiles
            foreach (var dynamicProfile in profiles)
                dynamicProfile.UnselectAllProfiles();

            // 1st step. Get closed curve. 
            var closedCurve = capSelector.Profile?.GetCentredHorizontalCurve(true);
            // Written by the draw callback and read after `Get` returns. It is not reset between
            // draw events, so once a profile has been hit it stays the target even if the cursor
            // moves off it.
            DynamicProfile selectedDynamicProfile = null;

            // 2nd step. Get a point on curve to position the new profile.
            EventHandler<GetPointDrawEventArgs> drawHandler = delegate(object s, GetPointDrawEventArgs ex)
                {
                    // Preview only proceeds when the closest-point query against the centred curve
                    // from `capSelector` succeeds within 0.001.
                    if (!ex.CurrentPoint.ClosestPoint(closedCurve, 0.001, out var t1)) return;
                    
                    foreach (var vProfile in profiles)
                        vProfile.UnselectAllProfiles();

                    // Scans from the last dynamic profile to the first and takes the first whose
                    // brep has the cursor on a face within 0.01. Where breps overlap, the later
                    // one in the list wins.
                    for (var i = profiles.Count - 1; i >= 0; i--)
                    {
                        if (!profiles[i].Brep.IsPointOnFace(ex.CurrentPoint, 0.01))
                            continue;
                        selectedDynamicProfile = profiles[i];
                        break;
                    }

                    if (selectedDynamicProfile == null)
                        return;

                    if (selectedDynamicProfile.RailCurve.ClosestPoint(ex.CurrentPoint, out var t0))
                    {
                        // Moves the selected marker to the rail parameter under the cursor.
                        // `SaveSnapshot` runs on each draw event where the rail's closest-point
                        // query succeeds.
                        selectedDynamicProfile.SetProfileSelectedWithNewPosition(t0);
                        SaveSnapshot();
                    }
                };
            RhinoApp.ReleaseMouseCapture();
            var getPoint = new GetPoint();
            // Accepting nothing lets Enter end the prompt without a point. That result falls into
            // the branch below that exits without adding a profile.
            getPoint.AcceptNothing(true);
            getPoint.SetCommandPrompt(Localize.sPick_a_point_on_curve);
            getPoint.DynamicDraw += drawHandler;
            var result = getPoint.Get();

            // 3rd step. Interaction with get point
            if (result != GetResult.Point)
            {
                // The draw handler is detached on both the cancel path and the success path.
                getPoint.DynamicDraw -= drawHandler;
                isPickingCapPoint = false;
                return;
            }
            getPoint.DynamicDraw -= drawHandler;

            // If the cursor never crossed a profile brep during the preview, there is no target
            // and nothing is added.
            if (selectedDynamicProfile == null)
            {
                isPickingCapPoint = false;
                return;
            }

            // 4th step. Change geometry and add the new profile.
            selectedDynamicProfile.RailCurve.ClosestPoint(getPoint.Point(), out var t);
            // The final parameter comes from the rail point closest to the confirmed pick, not
            // from the last preview position.
            AddProfileAtParameter(selectedDynamicProfile, t, true);
            SaveSnapshot();
            isPickingCapPoint = false;
        }

        /// <summary>
        /// Loads a preset from a modal selector; a null selection means the dialog ended without a
        /// choice. Each dynamic profile is cleared, then rebuilt from the preset's cap settings and
        /// profile parameters, with every new profile attached to the same rail by ID.
        /// </summary>
        private void OnLoadPresetClick(object sender, EventArgs e)
        {
            if (!profiles.Any()) return;

            var form = new SelectorDynamicProfilePresets();
            form.ShowDialog();

            if (form.PresetSelected == null) return;

            var preset = form.PresetSelected;

            foreach (var dynamicProfile in profiles)
            {
                var _dynamicProfile = dynamicProfile;
                _dynamicProfile.RemoveAllProfiles();
                _dynamicProfile.CapHeigth = preset.CapHeight;
                // Both cap types start from the shared `CapType`. A `DynamicProfilePresetRG5`
                // preset then overrides only the end cap type.
                _dynamicProfile.StartCapType = _dynamicProfile.EndCapType = preset.CapType;

                if (preset is DynamicProfilePresetRG5)
                {
                    var presetRG5 = preset as DynamicProfilePresetRG5;
                    _dynamicProfile.EndCapType = presetRG5.EndCapType;
                }

                foreach (var profileInfo in preset.ProfliesInfo)
                {
                    var p = new EvroTra.Objects.DynamicProfile.Profile(_dynamicProfile.RailCurveID);
                    p.SetParameters(profileInfo.Parameters);
                    p.UpdateGeometry();
                    _dynamicProfile.AddProfile(p);
                }
                _dynamicProfile.UpdateGeometry();
                // Profiles are added one by one before the parent rebuilds once. The selection is
                // then cleared and the views redrawn.
                _dynamicProfile.UnselectAllProfiles(true);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Removes selected profiles, but skips any dynamic profile where removal would leave too
        /// few. A closed rail must keep at least one profile and an open rail at least two. For
        /// example, an open rail with 4 profiles and 3 selected gives 4 - 3 = 1, which is below 2,
        /// so nothing is removed from it.
        /// </summary>
        private void OnRemoveSelectedClick(object sender, EventArgs e)
        {
            if (!profiles.Any()) return;
            foreach (var dynamicProfile in profiles)
            {
                if (dynamicProfile.RailCurve.IsClosed)
                {
                    if (dynamicProfile.Profiles.Count == 1 || (dynamicProfile.Profiles.Count - dynamicProfile.SelectedProfiles.Count) < 1)
                        continue;
                }
                else
                {
                    if (dynamicProfile.Profiles.Count == 2 || (dynamicProfile.Profiles.Count - dynamicProfile.SelectedProfiles.Count) < 2)
                        continue;
                }
                dynamicProfile.RemoveSelectedProfiles();
            }
            SaveSnapshot();
        }

        /// <summary>
        /// Collects the selected profiles across all dynamic profiles and applies the picker color
        /// to them. Only a redraw follows, with no geometry rebuild or snapshot.
        /// </summary>
        private void OnColorChanged(object sender, EventArgs e)
        {
            if (profiles == null || !profiles.Any()) return;
            var lDynamicProfiles = new List<Profile>();
            foreach (var dynamicProfile in profiles)
            {
                lDynamicProfiles.AddRange(dynamicProfile.SelectedProfiles);
            }
            if (!lDynamicProfiles.Any()) return;
            foreach (var profile in lDynamicProfiles)
            {
                profile.Color = colorPicker.SelectedColor;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Applies the end cap type from the combo box to every dynamic profile; nothing happens
        /// while `isCapUpdateSuppressed` is set.
        /// </summary>
        private void OnEndCapTypeChanged(object sender, EventArgs e)
        {
            if (profiles == null) return;
            if (isCapUpdateSuppressed) return;

            foreach (var vDynamicProfile in profiles)
            {
                // The combo index is cast straight to `CapType`, so the item order must match the
                // enum order.
                vDynamicProfile.EndCapType = (CapType)endCapComboBox.SelectedIndex;
                if (vDynamicProfile.EndCapType == CapType.RoundBall)
                {
                    UpdateEndCap(vDynamicProfile);
                }
                else
                {
                    // For any type other than `RoundBall`, an existing manager is only disabled
                    // and stays in the dictionary. Switching back to `RoundBall` disposes it in
                    // `UpdateEndCap` and builds a new one.
                    if (endCapManagers.ContainsKey(vDynamicProfile))
                    {
                        endCapManagers[vDynamicProfile].Enable(false);
                    }

                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Start-cap counterpart of the end cap handler. It uses `startCapComboBox`,
        /// `startCapManagers` and `UpdateStartCap`, with the same suppression check and enum cast.
        /// </summary>
        private void OnStartCapTypeChanged(object sender, EventArgs e)
        {
            if (profiles == null) return;
            if (isCapUpdateSuppressed) return;

            foreach (var vDynamicProfile in profiles)
            {
                vDynamicProfile.StartCapType = (CapType)startCapComboBox.SelectedIndex;
                if (vDynamicProfile.StartCapType == CapType.RoundBall)
                {
                    UpdateStartCap(vDynamicProfile);
                }
                else
                {
                    if (startCapManagers.ContainsKey(vDynamicProfile))
                    {
                        startCapManagers[vDynamicProfile].Enable(false);
                    }

                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
