/*
 * Handles editor events for the dynamic profiles held in cb969320b676007b8d178199ea9dcb089. When
 * one profile changes, its parameters are copied to the others, their start and end caps are
 * rebuilt, and the resulting state is recorded as a snapshot. Snapshots accumulate in
 * ce8935dbeca016b4a543472794b4c9971, and each is taken right after a change, so the newest entry
 * matches what is on screen. The undo handler therefore discards that entry and restores the one
 * before it. Viewport handlers widen the bounding box to the profiles' Breps and draw them, a
 * combo box draws its items centred, and Dispose releases one owned field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RhinoGold;
using RhinoGold.UI.Controls;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Collections;
using RhinoGold.Data;
using RhinoGold.Comandos.Modelling.Cap;
using Rhino.UI;
using Rhino.Commands;
using EvroTra.Geometry;
using EvroTra.Objects.DynamicProfile;
using EvroTra.Objects;
using EvroTra.Curves;
using EvroTra.Geometry.Enums;
using EvroTra.Profile;
using System.Drawing;

namespace RhinoGold.Comandos.Jewellery.Dynamic_Profile
{
    public partial class UserControlDynamicProfile : MainRhinoGoldUserControl
    {
        void SelectedProfileHasModified(object sender, DynamicProfileEventArgs ev)
        {
            //If there is no sender is because we have restored the selection.
            if (sender == null || !(sender is DynamicProfile))
                return;
            var curDynamicProfile = sender as DynamicProfile;
            if (!curDynamicProfile.SelectedProfiles.Any())
                return;
            //We assume that all surfaces have the same amount of profiles
            var curParams = ev.Profile.Parameters;
            foreach (var curItem in cb969320b676007b8d178199ea9dcb089)
            {
                var curDynProf = curItem as DynamicProfile;
                //Update STart Cap
                if (c35b28f8e084e047ae7cc281c95e93b7a.ContainsKey(curDynProf))
                {
                    // The start cap entry for this profile is rebuilt from its first profile
                    // curve: the curve's plane is fetched, Compute runs, and the resulting
                    // CapGeometry is stored on the profile as its start cap. A profile with no
                    // entry in c35b28f8e084e047ae7cc281c95e93b7a gets no start cap update.
                    c35b28f8e084e047ae7cc281c95e93b7a[curDynProf].TheCurve =
                        curDynProf.GetFirstProfile().CurveProfile;
                    Plane curPlane;
                    bool curHasPlane = c35b28f8e084e047ae7cc281c95e93b7a[curDynProf].TheCurve.TryGetPlane(out curPlane);
                    c35b28f8e084e047ae7cc281c95e93b7a[curDynProf].ThePlane = curPlane;
                    c35b28f8e084e047ae7cc281c95e93b7a[curDynProf].Compute();
                    curDynProf.StartRoundedCapBrep = c35b28f8e084e047ae7cc281c95e93b7a[curDynProf].CapGeometry;
                }
                //Update End Cap
                if (c0aba6aded7a144c369f8272e7cef0974.ContainsKey(curDynProf))
                {

                    // These are the same steps for the end cap, using the last profile curve and
                    // the entries in c0aba6aded7a144c369f8272e7cef0974.
                    c0aba6aded7a144c369f8272e7cef0974[curDynProf].TheCurve =
                        curDynProf.GetLastProfile().CurveProfile;
                    Plane curPlane;
                    bool curHasPlane = c0aba6aded7a144c369f8272e7cef0974[curDynProf].TheCurve.TryGetPlane(out curPlane);
                    c0aba6aded7a144c369f8272e7cef0974[curDynProf].ThePlane = curPlane;
                    c0aba6aded7a144c369f8272e7cef0974[curDynProf].Compute();
                    curDynProf.EndRoundedCapBrep = c0aba6aded7a144c369f8272e7cef0974[curDynProf].CapGeometry;
                }
                //Other profiles needs to share the same parameters.
                if (curDynProf != curDynamicProfile)
                    curDynProf.ApplyParameters(curParams, false);
            }
            // The snapshot is taken only after every profile is updated, so the newest history
            // entry equals the current state; UserControlDynamicProfile_HasToUndo relies on this
            // when it discards that entry.
            UpdateWallThicknessFunctions(ev.Profile);
            Get_stateSnapshot();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Widens the viewport bounding box by each profile's Brep box. The loop returns at the
        /// first item that is not a DynamicProfile or has no Brep, so items after it are not
        /// included.
        /// </summary>
        void GetViewportObject_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (!cb969320b676007b8d178199ea9dcb089.Any())
                return;

            foreach (var curItem in cb969320b676007b8d178199ea9dcb089)
            {
                var curDynamicProfile = curItem as DynamicProfile;
                if (curDynamicProfile == null)
                    return;
                if (curDynamicProfile.Brep == null)
                    return;
                e.IncludeBoundingBox(curDynamicProfile.Brep.GetBoundingBox(false));
            }
        }
        /// <summary>
        /// Performs the same bounding box accumulation as GetViewportObject_CalculateBoundingBox,
        /// with the same early return on the first unusable item.
        /// </summary>
        void UserControlDynamicProfile_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (!cb969320b676007b8d178199ea9dcb089.Any())
                return;

            foreach (var curItem in cb969320b676007b8d178199ea9dcb089)
            {
                var curDynamicProfile = curItem as DynamicProfile;
                if (curDynamicProfile == null)
                    return;
                if (curDynamicProfile.Brep == null)
                    return;
                e.IncludeBoundingBox(curDynamicProfile.Brep.GetBoundingBox(false));
            }
        }
        /// <summary>
        /// Draws each profile's Brep with cfa7c998234e489fc60c1167ea8e1db25. Profiles still
        /// computing are skipped, while a profile with no Brep ends drawing for the rest of the
        /// list.
        /// </summary>
        void UserControlDynamicProfile_DrawObjects(object sender, DrawEventArgs e)
        {
            if (cb969320b676007b8d178199ea9dcb089.Any())
            {
                foreach (var curProf in cb969320b676007b8d178199ea9dcb089)
                {
                    if (curProf.IsComputing)
                        continue;
                    if (curProf.Brep == null)
                        return;
                    RhinoGoldGeometry.DrawBrep(curProf.Brep, e, cfa7c998234e489fc60c1167ea8e1db25);
                }
            }
        }
        /// <summary>
        /// Undo needs at least two snapshots, because the last one matches the current state and
        /// restoring it alone would change nothing.
        /// </summary>
        void UserControlDynamicProfile_HasToUndo(object sender, EventArgs e)
        {
            if (ce8935dbeca016b4a543472794b4c9971 == null || cb969320b676007b8d178199ea9dcb089 == null || ce8935dbeca016b4a543472794b4c9971.Count <= 1 || !cb969320b676007b8d178199ea9dcb089.Any())
                return;
            //Take in count the las state. Because its already in the current state.
            ce8935dbeca016b4a543472794b4c9971.RemoveAt(ce8935dbeca016b4a543472794b4c9971.Count - 1);
            //Restore the parameters of all dynamic profiles from the last state
            foreach (var curDynProfPar in ce8935dbeca016b4a543472794b4c9971[ce8935dbeca016b4a543472794b4c9971.Count - 1])
            {
                // Example: with history S0, S1, S2, the removal leaves S0, S1 and each profile is
                // restored from S1; a second undo drops S1 and restores S0.
                var dynProf = curDynProfPar.Key;
                var curDynProfParams = curDynProfPar.Value;
                // If the rail curve object is no longer in the document, it is added back from the
                // stored RailCurve and the profile takes the new ID.
                if (RhinoDoc.ActiveDoc.Objects.Find(dynProf.RailCurveID) == null)
                    if (dynProf.RailCurve != null)
                    {
                        dynProf.RailCurveID = RhinoDoc.ActiveDoc.Objects.Add(dynProf.RailCurve);
                    }
                // When the saved list has as many entries as the profile has profiles, parameters
                // are set in place on the existing profiles, each from a duplicate of the saved
                // entry rather than the entry itself.
                if (dynProf.Profiles.Count == curDynProfParams.Count)
                {
                    for (int i = 0; i < dynProf.Profiles.Count; i++)
                    {
                        var item = dynProf.Profiles[i];
                        item.SetParameters(curDynProfParams[i].DuplicateFull(), true);
                        item.UpdateGeometry();
                    }
                }
                else
                {
                    // Otherwise the profiles are cleared and one is added per saved entry.
                    // Get_stateSnapshot skips null parameters, so a saved list can be shorter than
                    // Profiles and lead here.
                    dynProf.RemoveAllProfiles();
                    foreach (var curProf in curDynProfParams)
                    {
                        dynProf.AddProfile();
                        dynProf.Profiles.Last().SetParameters(curProf.DuplicateFull(), true);
                    }

                }
                // Geometry of the whole dynamic profile is rebuilt once, after all its profiles
                // have their parameters.
                dynProf.UpdateGeometry();
            }

            // Null is passed here, whereas the change handler passes the edited profile.
            UpdateWallThicknessFunctions(null);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Records a duplicated parameter list for every profile, keyed by profile, and appends it
        /// to ce8935dbeca016b4a543472794b4c9971. Dictionary.Add throws if the same profile appears
        /// twice in cb969320b676007b8d178199ea9dcb089.
        /// </summary>
        void Get_stateSnapshot()
        {
            Dictionary<DynamicProfile, List<ProfileParameters>> curState = new Dictionary<DynamicProfile, List<ProfileParameters>>();
            foreach (var curDynProf in cb969320b676007b8d178199ea9dcb089)
            {
                List<ProfileParameters> curProfParam = new List<ProfileParameters>();
                foreach (var curProfile in curDynProf.Profiles)
                {
                    var converted = curProfile.Parameters;
                    if (converted != null)
                    {
                        var curconverted = converted.DuplicateFull();
                        if (curconverted != null)
                            curProfParam.Add(curconverted);
                    }
                }
                curState.Add(curDynProf, curProfParam);
            }
            ce8935dbeca016b4a543472794b4c9971.Add(curState);
        }
        /// <summary>
        /// Owner-draw handler that centres each item's text in its bounds; for index -1 only the
        /// background is painted. Selected items use the system highlight text colour instead of
        /// the combo box ForeColor.
        /// </summary>
        void UserControlDynamicProfile_DrawSurface(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            var comboBox = sender as System.Windows.Forms.ComboBox;
            if (comboBox != null)
            {
                //Draw the backgound
                e.DrawBackground();
                if (e.Index >= 0)
                {
                    //StringFormat made to draw the text in the center of the rectangle.
                    StringFormat stringFormat = new StringFormat();
                    stringFormat.LineAlignment = StringAlignment.Center;
                    stringFormat.Alignment = StringAlignment.Center;
                    //Cording for the color of the text
                    System.Drawing.Brush brush = new System.Drawing.SolidBrush(comboBox.ForeColor);
                    if ((e.State & System.Windows.Forms.DrawItemState.Selected) == System.Windows.Forms.DrawItemState.Selected)
                        brush = SystemBrushes.HighlightText;
                    //Draw the text

                    e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, brush, e.Bounds, stringFormat);

                }
            }
        }
        /// <summary>
        /// Disposes c4ec4a38c0cb4692a2a2c3bc84fa01b38 only on explicit disposal, then lets the base
        /// control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (c4ec4a38c0cb4692a2a2c3bc84fa01b38 != null))
            {
                c4ec4a38c0cb4692a2a2c3bc84fa01b38.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
