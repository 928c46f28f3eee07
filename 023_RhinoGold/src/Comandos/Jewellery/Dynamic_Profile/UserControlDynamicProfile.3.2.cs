/*
 * Event handlers and helpers for the dynamic profile panel, which push control values and commands
 * onto every dynamic profile in cb969320b676007b8d178199ea9dcb089. Each handler then rebuilds the
 * profile geometry and either redraws the views or calls cb35d9b98105726e37264e1f2d542cb33. Two
 * dictionaries keyed by dynamic profile hold objects that build its cap breps:
 * c35b28f8e084e047ae7cc281c95e93b7a for the start cap and c0aba6aded7a144c369f8272e7cef0974 for
 * the end cap. Their height follows the cap height control, and their enabled state follows the
 * profile selection events. New profiles take their parameters from the numeric controls through
 * GetParametersFromControls, and UpdateControlsFromProfile writes a profile's parameters back into
 * those controls while c19fe7f701ebba6b6c2ca19a949535bee is held true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RhinoGold;
using Rhino.Runtime;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.Collections;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using EvroTra.Geometry;
using EvroTra.Tools;
using Orientation = EvroTra.Objects.DynamicProfile.Orientation;


namespace RhinoGold.Comandos.Jewellery.Dynamic_Profile
{
    public partial class UserControlDynamicProfile : UI.Controls.MainRhinoGoldUserControl
    {
        #region Events

        #region General
       

        /// <summary>
        /// Applies the cap height control to every dynamic profile. Where a start or end cap object
        /// exists, its height is changed too, and its regenerated CapGeometry is copied back onto
        /// the profile. A profile missing from either dictionary only gets its CapHeigth value.
        /// </summary>
        private void CapHeight_ValueChanged(object sender, EventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089.Any() == false) return;
            foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
            {
                dynamicProfile.CapHeigth = Convert.ToDouble(cd02630d1cdacbe6a54a318787a2f4931.Value);

                // The cap brep must be read after SetHeight, because CapGeometry reflects the new
                // height only once SetHeight has run.
                if (c35b28f8e084e047ae7cc281c95e93b7a.ContainsKey(dynamicProfile))
                {
                    c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].SetHeight(Convert.ToDouble(cd02630d1cdacbe6a54a318787a2f4931.Value));
                    dynamicProfile.StartRoundedCapBrep = c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].CapGeometry;

                }

                if (c0aba6aded7a144c369f8272e7cef0974.ContainsKey(dynamicProfile))
                {
                    c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].SetHeight(Convert.ToDouble(cd02630d1cdacbe6a54a318787a2f4931.Value));
                    dynamicProfile.EndRoundedCapBrep = c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].CapGeometry;

                }

            }

            // One redraw after the whole loop, rather than one per profile.
            RhinoDoc.ActiveDoc.Views.Redraw();

        }

        private void HelpScript_Click(object sender, EventArgs e)
        {
            // Passes the localized help text to Rhino's command line as a script, echoing it.
            RhinoApp.RunScript(RGLocalization.Localize.sDynamicProfile_Help, true);
        }

        /// <summary>
        /// Unlike the Top, Front, Side and Rail handlers, this one changes every profile of each
        /// dynamic profile, not only the selected ones.
        /// </summary>
        private void OrientationSurface_Click(object sender, EventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089.Any() == false) return;

            //get the surface to reference to
            ObjRef surfaceObjref;

            // The returned result is not read. Cancelling is detected through the null object
            // reference below instead.
            var result = RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_an_object,
                                                                          true, ObjectType.Surface, out surfaceObjref);

            //mouse cancel or cancel
            if (surfaceObjref == null) return;

            foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
            {
                // all the profiles
                foreach (var profile in dynamicProfile.Profiles)
                {
                    // The object id and the orientation mesh are set after Orientation, so
                    // GetSurfaceToOrient can work from the new settings. UpdateGeometry then
                    // rebuilds the profile with them.
                    profile.Parameters.Orientation = Orientation.Surface;
                    profile.Parameters.OrientationObjectID = surfaceObjref.ObjectId;
                    profile.Parameters.OrientationMesh = profile.GetSurfaceToOrient();
                    profile.UpdateGeometry();

                }

                // The dynamic profile is rebuilt only after all of its profiles have been updated,
                // so it uses their new geometry.
                dynamicProfile.UpdateGeometry();
                
            }

            // Exactly one of the four orientation buttons is left checked, matching the
            // orientation just applied.
            buttonItemFront.Checked = false;
            buttonItemTop.Checked = false;
            buttonItemSide.Checked = false;
            buttonItemSurface.Checked = true;

            cb35d9b98105726e37264e1f2d542cb33();
        }

        /// <summary>
        /// Sets the selected profiles to Normal orientation, which UpdateControlsFromProfile also
        /// shows on the Top button.
        /// </summary>
        private void OrientationTop_Click(object sender, EventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089.Any() == false) return;

            foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
            {
                foreach (var profile in dynamicProfile.SelectedProfiles)
                {
                    profile.Parameters.Orientation = Orientation.Normal;
                    profile.UpdateGeometry();

                }
                dynamicProfile.UpdateGeometry();

            }

            buttonItemFront.Checked = false;
            buttonItemTop.Checked = true;
            buttonItemSide.Checked = false;
            buttonItemSurface.Checked = false;

            cb35d9b98105726e37264e1f2d542cb33();
        }

        /// <summary>
        /// Sets the selected profiles to World_XY orientation, shown on the Front button.
        /// </summary>
        private void OrientationFront_Click(object sender, EventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089.Any() == false) return;

            foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
            {
                foreach (var profile in dynamicProfile.SelectedProfiles)
                {
                    profile.Parameters.Orientation = Orientation.World_XY;
                    profile.UpdateGeometry();

                }
                dynamicProfile.UpdateGeometry();
                
            }

            buttonItemFront.Checked = true;
            buttonItemTop.Checked = false;
            buttonItemSide.Checked = false;
            buttonItemSurface.Checked = false;

            cb35d9b98105726e37264e1f2d542cb33();
        }

        /// <summary>
        /// Sets the selected profiles to World_YZ orientation, shown on the Side button.
        /// </summary>
        private void OrientationSide_Click(object sender, EventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089.Any() == false) return;

            foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
            {
                foreach (var profile in dynamicProfile.SelectedProfiles)
                {
                    profile.Parameters.Orientation = Orientation.World_YZ;
                    profile.UpdateGeometry();

                }
                dynamicProfile.UpdateGeometry();

            }

            buttonItemFront.Checked = false;
            buttonItemTop.Checked = false;
            buttonItemSide.Checked = true;
            buttonItemSurface.Checked = false;

            cb35d9b98105726e37264e1f2d542cb33();
        }

        /// <summary>
        /// Sets the selected profiles to rail plane orientation and clears the surface reference
        /// (mesh and object id) that a surface orientation would have left behind.
        /// </summary>
        private void OrientationRail_Click(object sender, EventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089.Any() == false) return;


            foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
            {
                foreach (var profile in dynamicProfile.SelectedProfiles)
                {
                    profile.Parameters.Orientation = Orientation.RailPlane;
                    profile.Parameters.OrientationMesh = null;
                    profile.Parameters.OrientationObjectID = Guid.Empty;
                    profile.UpdateGeometry();

                }
                dynamicProfile.UpdateGeometry();

            }

            // No button represents RailPlane, so all four are unchecked. The switch in
            // UpdateControlsFromProfile has no case for it either.
            buttonItemFront.Checked = false;
            buttonItemTop.Checked = false;
            buttonItemSide.Checked = false;
            buttonItemSurface.Checked = false;

            cb35d9b98105726e37264e1f2d542cb33();
        }

        /// <summary>
        /// Replaces every profile with a given number of new ones, placed at the parameters
        /// GetInitialTs returns for that count. The count is parsed from the clicked button's name.
        /// </summary>
        private void InitialProfiles_Click(object sender, EventArgs e)
        {
            var button  = sender as ButtonItem;

            if (button == null) return;

            // The confirmation is asked before the empty-collection check, so it also appears when
            // there are no dynamic profiles.
            var resp = MessageBox.Show(RGLocalization.Localize.sThe_profiles_will_be_replaced__Do_you_want_to_proceed_,
                                       RGLocalization.Localize.sDynamicProfile, MessageBoxButtons.YesNo);

            if (resp == DialogResult.No) return;

            // Trim strips any leading and trailing 'a' and '_' characters; for example, a name of
            // a_5 becomes 5 and yields five profiles. int.Parse throws a FormatException if what
            // remains is not an integer.
            var profileCount=int.Parse(button.Name.Trim("a_".ToCharArray()));

            if (cb969320b676007b8d178199ea9dcb089.Any() == false) return;

            foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
            {
                // The parameters are taken before RemoveAllProfiles, while the profile's current
                // state is still in place.
                var initialTs = dynamicProfile.GetInitialTs(profileCount);

                dynamicProfile.RemoveAllProfiles();

                foreach (var t in initialTs)
                {
                    // Each new profile gets the current control values through AddProfileAt and is
                    // added unselected.
                    AddProfileAt(dynamicProfile, t);
                }

                dynamicProfile.UpdateGeometry();

            }

            cb35d9b98105726e37264e1f2d542cb33();
        }

    
        /// <summary>
        /// Saves each dynamic profile as a named preset, with one name prompt per dynamic profile.
        /// The preset folder is created on first use.
        /// </summary>
        private void SavePreset_Click(object sender, EventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089.Any() == false)
                return;

            foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
            {
                // A null entry returns, which also skips every entry after it.
                if (dynamicProfile == null ) return;

                if (Directory.Exists(EvroTra.RhinoGoldSettings.Settings.FolderPresetsDynamicProfile) == false)
                {
                    var directoryInfo =
                        Directory.CreateDirectory(EvroTra.RhinoGoldSettings.Settings.FolderPresetsDynamicProfile);
                }

                var presetName = RGLocalization.Localize.sUntitled;

                // Collects the names of existing preset files, searching subfolders as well, so
                // that the proposed default name can avoid a clash.
                var files = Directory.GetFiles(EvroTra.RhinoGoldSettings.Settings.FolderPresetsDynamicProfile, RGLocalization.Localize.sAll + Arion.Tools.RhinoGoldFile.Extension, SearchOption.AllDirectories);

                var existingNames = new List<string>();

                foreach (var file in files)
                {
                    existingNames.Add(Path.GetFileNameWithoutExtension(file));
                }

                if (existingNames.Contains(presetName))
                {
                    // The counter starts at 2 and rises until the composed name is not in
                    // existingNames. That composed name then becomes the default offered in the
                    // input box.
                    var number = 2;

                    while (existingNames.Contains(presetName + RGLocalization.Localize.sAutomaticNumber + number + presetName))
                    {
                        number++;
                    }
                    presetName = presetName + RGLocalization.Localize.sAutomaticNumber + number + presetName;
                }

                // presetName is passed by ref, so it holds whatever the user typed when the box
                // closes.
                var result = EvroTra.UI.Dialogs.InputBox.InputBoxTool(RGLocalization.Localize.sSaveAs, RGLocalization.Localize.sType_a_Name, ref presetName);


                // An empty or whitespace-only name stops the save for this profile and for all
                // remaining ones.
                if (string.IsNullOrEmpty(presetName)) return;
                if (string.IsNullOrWhiteSpace(presetName)) return;

                EvroTra.Kernel.LibraryDynamicProfilePresets.AddPreset(presetName, dynamicProfile);
            }
        }

        /// <summary>
        /// Replaces the profiles of every dynamic profile with those stored in the preset chosen in
        /// the selector dialog. A closed dialog with no selection changes nothing.
        /// </summary>
        private void LoadPreset_Click(object sender, EventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089.Any() == false)
                return;

            var selector = new UI.SelectorDialogs.SelectorDynamicProfilePresets();
            var dialogResult = selector.ShowDialog();

            if (selector.PresetSelected == null)
                return;

            var preset = selector.PresetSelected;

            foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
            {
                dynamicProfile.RemoveAllProfiles();
                dynamicProfile.CapHeigth = preset.CapHeight;
                // Both caps first take the preset's single CapType. A DynamicProfilePresetRG5 then
                // overrides the end cap with its own EndCapType.
                dynamicProfile.StartCapType = preset.CapType;
                dynamicProfile.EndCapType = preset.CapType;

                if (preset is EvroTra.Libraries.DynamicProfilePresetRG5)
                {
                    var presetRG5 = preset as EvroTra.Libraries.DynamicProfilePresetRG5;
                    dynamicProfile.EndCapType = presetRG5.EndCapType;
                }

                foreach (var profileInfo in preset.ProfliesInfo)
                {
                    // Every profile is created on the rail at t 0. SetParameters then supplies the
                    // stored parameters, including its position.
                    var profile = new EvroTra.Objects.DynamicProfile.Profile(dynamicProfile.RailCurveID, 0);

                    profile.SetParameters(profileInfo.Parameters, true);
                    profile.UpdateGeometry();

                    // Profiles are added unselected, and UnselectAllProfiles below clears any
                    // remaining selection after the rebuild.
                    dynamicProfile.AddProfile(profile, false, false);

                }

                dynamicProfile.UpdateGeometry();
                dynamicProfile.UnselectAllProfiles(true);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // KillControl is given true for OK and false for Cancel.
            KillControl(true);
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void Help_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("DynamicProfile");
        }

        #endregion

        #region Profiles

        /// <summary>
        /// Loads the selected profile into the controls and enables both cap objects of the sending
        /// dynamic profile. The controls are updated before the sender check, so they still refresh
        /// if the sender is not a DynamicProfile.
        /// </summary>
        private void DynamicProfile_ProfileSelected(object sender, DynamicProfileEventArgs e)
        {
            UpdateControlsFromProfile(e.Profile);

            var dynamicProfile = sender as EvroTra.Geometry.DynamicProfile;
            if (dynamicProfile == null) return;

            if (c35b28f8e084e047ae7cc281c95e93b7a.ContainsKey(dynamicProfile))
                c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].Enable(true);

            if (c0aba6aded7a144c369f8272e7cef0974.ContainsKey(dynamicProfile))
                c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].Enable(true);
        }

        /// <summary>
        /// Disables both cap objects of the sending dynamic profile. A sender that is not a
        /// DynamicProfile is ignored.
        /// </summary>
        private void DynamicProfile_ProfileUnselected(object sender, DynamicProfileEventArgs e)
        {
            var dynamicProfile = sender as EvroTra.Geometry.DynamicProfile;
            if (dynamicProfile == null) return;

            if (c35b28f8e084e047ae7cc281c95e93b7a.ContainsKey(dynamicProfile))
                c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].Enable(false);

            if (c0aba6aded7a144c369f8272e7cef0974.ContainsKey(dynamicProfile))
                c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].Enable(false);
        }

        /// <summary>
        /// Same handling as unselecting a profile: once the selection is cleared, both cap objects
        /// are disabled.
        /// </summary>
        private void DynamicProfile_SelectionCleared(object sender, EventArgs e)
        {
            var dynamicProfile = sender as EvroTra.Geometry.DynamicProfile;
            if (dynamicProfile == null) return;

            if (c35b28f8e084e047ae7cc281c95e93b7a.ContainsKey(dynamicProfile))
                c35b28f8e084e047ae7cc281c95e93b7a[dynamicProfile].Enable(false);

            if (c0aba6aded7a144c369f8272e7cef0974.ContainsKey(dynamicProfile))
                c0aba6aded7a144c369f8272e7cef0974[dynamicProfile].Enable(false);
        }

        #endregion

        #region Private

        /// <summary>
        /// Uses the default metal material from settings if one is set, and otherwise the library's
        /// first metal material.
        /// </summary>
        private void InitMaterial()
        {
            EvroTra.Materials.RhinoGoldMaterial material;
            if (EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial == null)
                material = EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();
            else
                material = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial;

            cc727f37a1e44d6fe5e637539252245b4 = material;

            // Starts from a plain DisplayMaterial, so the field is never null even when no
            // material is found. It is replaced by the material's own display material when one
            // exists.
            cfa7c998234e489fc60c1167ea8e1db25 = new Rhino.Display.DisplayMaterial();
            if (cc727f37a1e44d6fe5e637539252245b4 != null)
                cfa7c998234e489fc60c1167ea8e1db25 = new Rhino.Display.DisplayMaterial(cc727f37a1e44d6fe5e637539252245b4.GetDisplayMaterial());
        }

        /// <summary>
        /// Builds a fresh parameter set from the seven numeric controls. Position along the rail
        /// and the template curve are not included, so callers such as AddProfileAt must set them.
        /// </summary>
        private EvroTra.Objects.DynamicProfile.ProfileParameters GetParametersFromControls()
        {
            return new EvroTra.Objects.DynamicProfile.ProfileParameters
                       {
                           Witdh = Convert.ToDouble(cb111465a7523aea956132c88cc13f3d6.Value),
                           Height = Convert.ToDouble(c9791ca4daaa88ab751604d36bc841ea2.Value),
                           HRotation = Convert.ToDouble(c03ac71c8a17040fbe3249e0375a5697b.Value),
                           VRotation = Convert.ToDouble(c408b41e1f4ea70e70becbe48401a6ac8.Value),
                           PositionV = Convert.ToDouble(c3a9557f19452a1958c7a6054644627e9.Value),
                           PositionH = Convert.ToDouble(cd6652a1f0d380648b8a7b71aca327178.Value),
                           Thickness = Convert.ToDouble(cfbb58a143705bf6d26eb2dbf920b35fa.Value)
                       };
        }

        /// <summary>
        /// Writes a profile's parameters into the controls. With no argument, it uses the first
        /// selected profile of the last dynamic profile that has a selection. If nothing is
        /// selected, it returns without touching the controls.
        /// </summary>
        private void UpdateControlsFromProfile(EvroTra.Objects.DynamicProfile.Profile profile = null)
        {
            if (profile == null)
            {
                if (cb969320b676007b8d178199ea9dcb089 == null || cb969320b676007b8d178199ea9dcb089.Any() == false) return;

                foreach (var dynamicProfile in cb969320b676007b8d178199ea9dcb089)
                {
                    if (dynamicProfile.SelectedProfiles.Any())
                        profile = dynamicProfile.SelectedProfiles[0];
                }
            }

            if (profile == null) return;

            var parameters = profile.Parameters;

            // Held true for the whole update and reset at the end. An exception partway through
            // would leave it set.
            c19fe7f701ebba6b6c2ca19a949535bee = true;

            var width = Convert.ToDecimal(parameters.Witdh);
            // Each control is written only when its value differs and the control exists, so
            // values that are already equal are not assigned again.
            if (cb111465a7523aea956132c88cc13f3d6 != null && cb111465a7523aea956132c88cc13f3d6.Value != width)
                cb111465a7523aea956132c88cc13f3d6.Value = width;

            var height = Convert.ToDecimal(parameters.Height);
            if (c9791ca4daaa88ab751604d36bc841ea2 != null && c9791ca4daaa88ab751604d36bc841ea2.Value != height)
                c9791ca4daaa88ab751604d36bc841ea2.Value = height;

            var positionV = Convert.ToDecimal(parameters.PositionV);
            if (c3a9557f19452a1958c7a6054644627e9 != null && c3a9557f19452a1958c7a6054644627e9.Value != positionV)
                c3a9557f19452a1958c7a6054644627e9.Value = positionV;

            var positionH = Convert.ToDecimal(parameters.PositionH);
            if (cd6652a1f0d380648b8a7b71aca327178 != null && cd6652a1f0d380648b8a7b71aca327178.Value != positionH)
                cd6652a1f0d380648b8a7b71aca327178.Value = positionH;

            var hRotation = Convert.ToDecimal(parameters.HRotation);
            if (c03ac71c8a17040fbe3249e0375a5697b != null && c03ac71c8a17040fbe3249e0375a5697b.Value != hRotation)
                c03ac71c8a17040fbe3249e0375a5697b.Value = hRotation;

            var vRotation = Convert.ToDecimal(parameters.VRotation);
            if (c408b41e1f4ea70e70becbe48401a6ac8 != null && c408b41e1f4ea70e70becbe48401a6ac8.Value != vRotation)
                c408b41e1f4ea70e70becbe48401a6ac8.Value = vRotation;

            var thickness = Convert.ToDecimal(parameters.Thickness);
            if (cfbb58a143705bf6d26eb2dbf920b35fa != null && cfbb58a143705bf6d26eb2dbf920b35fa.Value != thickness)
                cfbb58a143705bf6d26eb2dbf920b35fa.Value = thickness;

            // Cap height and both cap types come from the first dynamic profile only, whichever
            // profile is being shown.
            var capHeight = Convert.ToDecimal(cb969320b676007b8d178199ea9dcb089[0].CapHeigth);
            if (cd02630d1cdacbe6a54a318787a2f4931 != null && cd02630d1cdacbe6a54a318787a2f4931.Value != capHeight)
                cd02630d1cdacbe6a54a318787a2f4931.Value = capHeight;

            if (profile.Color != c431a366dd0b564041b855f0e26ae47d9.SelectedColor)
                c431a366dd0b564041b855f0e26ae47d9.SelectedColor = profile.Color;

            // All four buttons are cleared first, so a RailPlane profile (which has no case below)
            // shows none checked.
            buttonItemFront.Checked = false;
            buttonItemTop.Checked = false;
            buttonItemSide.Checked = false;
            buttonItemSurface.Checked = false;

            switch (profile.Parameters.Orientation)
            {
                case Orientation.World_XY:
                    buttonItemFront.Checked = true;
                    break;
                case Orientation.World_YZ:
                    buttonItemSide.Checked = true;
                    break;
                case Orientation.Normal:
                    buttonItemTop.Checked = true;
                    break;
                case Orientation.Surface:
                    buttonItemSurface.Checked = true;
                    break;
            }

            // The cap type enum values are cast straight to list indexes, so each list's items
            // must follow the enum's order.
            c2b8cc58cf5078faf6b18342ccf441746.SelectedIndex = (int)cb969320b676007b8d178199ea9dcb089[0].StartCapType;
            c73dc570901afcb7ff494cd523c84d160.SelectedIndex = (int)cb969320b676007b8d178199ea9dcb089[0].EndCapType;
            c814c7f81829d42bdef4436a63b7bb4fc.Profile = profile.Parameters.ProfileTemplateCurve;

            c19fe7f701ebba6b6c2ca19a949535bee = false;
        }

        /// <summary>
        /// Adds one profile at rail parameter t, built from the current control values and the
        /// current template curve. Nothing is done when the dynamic profile has no rail curve.
        /// </summary>
        private void AddProfileAt(EvroTra.Geometry.DynamicProfile dynamicProfile, double t = 0, bool select = false)
        {
            if (dynamicProfile.RailCurve == null) return;

            // If the rail curve's object is no longer in the document, the curve is added again
            // and the new id is stored, so the profile below refers to a live object.
            if (RhinoDoc.ActiveDoc.Objects.Find(dynamicProfile.RailCurveID) == null)
            {
                var railCurveId = RhinoDoc.ActiveDoc.Objects.Add(dynamicProfile.RailCurve);
                dynamicProfile.RailCurveID = railCurveId;
            }

            var profile = new EvroTra.Objects.DynamicProfile.Profile(dynamicProfile.RailCurveID, t);

            var parameters = GetParametersFromControls();
            parameters.T = t;
            // Converts t into the 0 to 1 range of the rail's domain; for example, t 2.5 on a
            // domain of 0 to 10 gives 0.25.
            parameters.Tnormalized = dynamicProfile.RailCurve.Domain.NormalizedParameterAt(t);
            parameters.ProfileTemplateCurve = c814c7f81829d42bdef4436a63b7bb4fc.Profile;

            // The parameters are set before UpdateGeometry, which builds the profile from them.
            // AddProfile is passed false for its last argument, and the caller rebuilds the
            // dynamic profile afterwards.
            profile.SetParameters(parameters, false);
            profile.UpdateGeometry();

            dynamicProfile.AddProfile(profile, select, false);
        }

        #endregion

        #endregion
    }
}
