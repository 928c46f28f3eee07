/*
 * Mirrors the edited dynamic profiles into the panel controls, supplies their geometry to Rhino's
 * display pipeline, and records and restores undo snapshots of their profile parameters.
 * SaveSnapshot copies each dynamic profile's profile parameters into a dictionary pushed onto
 * historyStack. ApplySnapshot reads historyStack.Current back, updates or rebuilds the profiles,
 * regenerates geometry, then refreshes the controls through UpdateControlsFromProfile and redraws
 * the views. The isCapUpdateSuppressed field stays set while the controls are being written.
 */
using Icons;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Linq;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Objects.DynamicProfile;
using EvroTra.Tools;
using static System.Convert;

namespace RhinoGold.Comandos.Jewellery.Dynamic_Profile
{
    public partial class UserControlDynamicProfile : MainRhinoGoldUserControl
    {
        #region Control evets
        /// <summary>
        /// Shows the parameters of the given profile, or of the selected one, in the panel controls
        /// </summary>
        private void UpdateControlsFromProfile(Profile profile = null)
        {
            // With no argument, the loop overwrites profile for every dynamic profile that has a
            // selection, so the last one wins: if A selects a1 and B selects b1 and b2, profile
            // becomes b1.
            if (profile == null)
            {
                if (profiles == null || profiles.Any() != true) return;
                foreach (var dp in profiles)
                {
                    if (dp.SelectedProfiles.Any())
                        profile = dp.SelectedProfiles[0];
                }
            }
            // Nothing is selected anywhere, so the controls keep their current values.
            if (profile == null) return;

            var param = profile.Parameters;
            // Without a try/finally, an exception during the writes below leaves this flag set.
            isCapUpdateSuppressed = true;
            SetNumericValue(numericThickness, ToDecimal(param.Witdh));
            SetNumericValue(heightInput, ToDecimal(param.Height));
            SetNumericValue(numericWidth, ToDecimal(param.PositionV));
            SetNumericValue(numericCapWidth, ToDecimal(param.PositionH));
            SetNumericValue(hRotationInput, ToDecimal(param.HRotation));
            SetNumericValue(numericRotationVertical, ToDecimal(param.VRotation));
            SetNumericValue(numericPositionX, ToDecimal(param.Thickness));
            // Cap height and both cap types come from profiles[0], not from the dynamic profile
            // that owns the shown profile. This index also needs profiles to be non-empty when a
            // profile is passed in.
            SetNumericValue(capHeightInput, ToDecimal(profiles[0].CapHeigth));
            if (profile.Color != colorPicker.SelectedColor)
                colorPicker.SelectedColor = profile.Color;

            // All four buttons are cleared first, so at most one ends up checked. An Orientation
            // value outside the four cases leaves none checked.
            buttonItemFront.Checked = false;
            buttonItemTop.Checked = false;
            buttonItemSide.Checked = false;
            buttonItemSurface.Checked = false;
            switch (profile.Parameters.Orientation)
            {
                case Orientation.Front:
                    buttonItemFront.Checked = true;
                    break;
                case Orientation.Side:
                    buttonItemSide.Checked = true;
                    break;
                case Orientation.Top:
                    buttonItemTop.Checked = true;
                    break;
                case Orientation.Surface:
                    buttonItemSurface.Checked = true;
                    break;
            }

            // The enum value cast to int is used directly as the combo index, so the item order
            // must match the enum order.
            startCapComboBox.SelectedIndex = (int)profiles[0].StartCapType;
            endCapComboBox.SelectedIndex = (int)profiles[0].EndCapType;
            capSelector.Profile = profile.Parameters.ProfileTemplateCurve;
            isCapUpdateSuppressed = false;
        }
        /// <summary>
        /// Assigning only when the value differs avoids raising ValueChanged needlessly. A value
        /// outside the control's Minimum and Maximum makes NumericUpDown throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void SetNumericValue(System.Windows.Forms.NumericUpDown control, decimal value)
        {
            if (control != null && control.Value != value)
                control.Value = value;
        }
        #region Paint
        private void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (profiles.Any() != true) return;
            foreach (var dp in profiles)
            {
                // A null entry or a missing Brep ends the loop, so later dynamic profiles are left
                // out of the box.
                if (dp == null) return;
                if (dp.Brep == null) return;
                e.IncludeBoundingBox(dp.Brep.GetBoundingBox(false));
            }
        }
        /// <summary>
        /// Same body as OnCalculateBoundingBox.
        /// </summary>
        private void OnCalculateBoundingBoxFallback(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (profiles.Any() != true) return;
            foreach (var dp in profiles)
            {
                if (dp == null) return;
                if (dp.Brep == null) return;
                e.IncludeBoundingBox(dp.Brep.GetBoundingBox(false));
            }
        }
        private void OnDrawProfiles(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (profiles.Any() != true) return;
            foreach (var dp in profiles)
            {
                // Profiles that are still computing are skipped, while a missing Brep stops
                // drawing for all later ones.
                if (dp.IsComputing) continue;
                if (dp.Brep == null) return;
                GeometryDrawer.DrawObjects(dp.Brep, e, displayMaterial);
            }
        }
        #endregion
        private void ApplySnapshot()
        {
            // The null-conditional covers both a missing stack and a missing current entry.
            if (historyStack?.Current == null) return;
            foreach (var d in historyStack.Current)
            {
                var dynprof = d.Key;
                var profParam = d.Value;
                // If the rail curve is no longer in the document, it is added again and its new ID
                // is stored on the dynamic profile.
                if (Rhino.RhinoDoc.ActiveDoc.Objects.Find(dynprof.RailCurveID) == null)
                {
                    if (dynprof.RailCurve != null)
                        dynprof.RailCurveID = Rhino.RhinoDoc.ActiveDoc.Objects.Add(dynprof.RailCurve);
                }
                // When the counts match, the existing profile objects are updated in place.
                // Otherwise they are discarded and rebuilt in the snapshot's order.
                if (dynprof.Profiles.Count == profParam.Count)
                {
                    for (var i = 0; i < dynprof.Profiles.Count; i++)
                    {
                        var profile = dynprof.Profiles[i];
                        // Copying with DuplicateFull keeps the stored snapshot separate from the
                        // live profiles, so it can be applied again.
                        profile.SetParameters(profParam[i].DuplicateFull(), true);
                        profile.UpdateGeometry();
                    }
                }
                else
                {
                    dynprof.RemoveAllProfiles();
                    foreach (var param in profParam)
                    {
                        dynprof.AddProfile();
                        dynprof.Profiles.Last().SetParameters(param.DuplicateFull(), true);
                    }
                }
                // Regenerates the whole dynamic profile after its individual profiles have been
                // set.
                dynprof.UpdateGeometry();
            }
            UpdateControlsFromProfile(null);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        private void SaveSnapshot()
        {
            //make  list with the states of the referrences
            Dictionary<DynamicProfile, List<ProfileParameters>> listCHanges = new Dictionary<DynamicProfile, List<ProfileParameters>>();
            //loop for all dynamic Profile
            foreach (var preferredDynamicProfile in profiles)
            {
                //make list to add to the referrence changes dictionary
                var listProfilParam = new List<ProfileParameters>();
                // Loop for all the reference profile dinamic we are working on currently for this editing action
                foreach (var preferredProfile in preferredDynamicProfile.Profiles)
                {
                    // Profiles with null parameters or a null copy are skipped. The stored list
                    // can then be shorter than Profiles, which sends ApplySnapshot into its
                    // rebuild branch.
                    var param = preferredProfile.Parameters;
                    if (param == null) continue;
                    var parameter = param.DuplicateFull();
                    if (parameter == null) continue;
                    // add profile parameters
                    listProfilParam.Add(parameter);
                }
                // The keys are the live DynamicProfile objects, and Dictionary.Add throws if the
                // same one appears twice in profiles.
                listCHanges.Add(preferredDynamicProfile, listProfilParam);
            }
            historyStack.Add(listCHanges);
        }
        #endregion

        /// <summary>
        /// Disposes Form resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
