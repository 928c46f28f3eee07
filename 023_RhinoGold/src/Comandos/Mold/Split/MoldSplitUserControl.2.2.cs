/*
 * Event handlers for the mold split panel move Rhino object ids between several id sets: regular
 * hulls (hullIds), trilite hulls (triliteIds), correction hulls (correctionIds), completed hulls
 * (completeHullIds) and remaining objects (objectsCounted). Each id set has a matching dictionary
 * of bounding-box centres. When an id is marked completed, its centre moves into
 * totalOriginalPositions. The colour pickers store colours and trigger a redraw, and the
 * visibility toggles flip a flag and apply it to one or two id sets. Shrinkwrap creates correction
 * hulls, and FinishSplit turns them into hulls while marking the originals completed, so
 * Shrinkwrap runs before FinishSplit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using RhinoGold.UI.Controls;
using EvroTra.Mold;
using DevComponents.DotNetBar.Schedule;
using Newtonsoft.Json;
using DevComponents.Editors.DateTimeAdv;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;


namespace RhinoGold.Comandos.Mold.Split
{
    public partial class MoldSplitUserControl : MainRhinoGoldUserControl
    {
        // Section: Events ----------
        #region Button click event
        private void AddBrepControlsButton_Click(object sender, EventArgs e) // Adds a slider user control below the existing ones
        {
            // Scans only slider controls, ignoring other panel children, for the largest bottom
            // edge. For sliders at Y=0 and Y=40, both 40 high, the bottoms are 40 and 80, so
            // lowestEdge is 80. With no sliders it stays 0.
            var lowestEdge = 0;
            foreach (var existingSlider in this.mainContainerPanel.Controls.OfType<MoldSplitSliderUserControl>())
            {
                var bottom = existingSlider.Location.Y + existingSlider.Height;
                if (bottom > lowestEdge)
                {
                    lowestEdge = bottom;
                }
            }

            var sliderControl = new MoldSplitSliderUserControl();
            // Keeps the slider's own X and puts its top at the lowest bottom edge found, so it
            // starts below the existing sliders.
            sliderControl.Location = new System.Drawing.Point(sliderControl.Location.X, lowestEdge);
            sliderControl.Dock = DockStyle.Top;

            // Subscribing before the control is added to the panel means it reports split-number
            // and display-state changes from the start.
            SubscribeToSliderEvents(sliderControl, true);

            this.mainContainerPanel.Controls.Add(sliderControl);
            // Called after the Add so that the refresh sees the new slider among the panel's
            // controls.
            RefreshSliderContainer();
        }

        private void TrilliteToColorBtn_Click(object sender, EventArgs e) // Hull colour picker
        {
            // If the dialog is cancelled, nothing changes: the stored colour, the swatch image and
            // the viewport all keep their old state.
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            originHullColor      = colorDialog.Color;
            // The swatch image is built at the button's own size and shows the colour just stored.
            TrilliteToColor.Image = EvroTra.Mold.Graphical.GetColorBitmap(
                TrilliteToColor.Size,
                originHullColor);
            // Redraws so that objects using originHullColor show the new colour.
            RedrawContainer();
        }

        private void CorrectionHullColorBtn_Click(object sender, EventArgs e) // Correction colour picker
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            correctionHullColor     = colorDialog.Color;
            CorrectionHullColor.Image = EvroTra.Mold.Graphical.GetColorBitmap(
                CorrectionHullColor.Size,
                correctionHullColor);
            RedrawContainer();
        }

        private void TriliteDoneColorBtn_Click(object sender, EventArgs e) // Completed hull colour picker
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            completeHullColor     = colorDialog.Color;
            TriliteDoneColor.Image = EvroTra.Mold.Graphical.GetColorBitmap(
                TriliteDoneColor.Size,
                completeHullColor);
            RedrawContainer();
        }

        private void HullCorrectColorBtn_Click(object sender, EventArgs e) // Shrinkwrap result colour picker
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            hullCorrectColor     = colorDialog.Color;
            HullCorrectColor.Image = EvroTra.Mold.Graphical.GetColorBitmap(
                TriliteDoneColor.Size,
                hullCorrectColor);
            // Unlike the other pickers, this one refreshes only through RedrawCorrectionColor.
            RedrawCorrectionColor();
        }

        #endregion

        #region Reset
        private void ResetBtn_Click(object sender, EventArgs e) // Resets the split numbers
        {
            // The undo record covers the reset, the posted part count and both redraw steps, so
            // one undo reverts the whole reset.
            var undoRecordSerial = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.comMoldSplit);
            ResetSplitNumberInModel();
            PostNumberOfPartsToDocumentRunScript();
            RedrawShowVisibility();
            RedrawVisibleColorNormalMode();
            RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSerial);
            // The viewport redraw runs after the undo record is closed, so it is not part of the
            // undoable change.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        #region Highlights

        private void SelectTrilliteHulls_Click(object sender, EventArgs e) // Trilite hulls
        {
            // A null or empty set leaves the current selection untouched.
            if (triliteIds == null || !triliteIds.Any())
            {
                return;
            }

            // Clears the selection first so that only this set ends up selected.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            // The loop body runs only for ids with no matching document object. If any stored id
            // is missing, the handler returns at that point: the selection is already cleared and
            // nothing is selected.
            foreach (var id in triliteIds.Where(id => RhinoDoc.ActiveDoc.Objects.Find(id) == null))
            {
                return;
            }

            // Selection is reached only when every id in the set still resolves to a document
            // object.
            RhinoDoc.ActiveDoc.Objects.Select(triliteIds, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SelectCorrectionHulls_Click(object sender, EventArgs e) // Correction hulls
        {
            // Same pattern as the trilite handler, applied to correctionIds.
            if (correctionIds == null || !correctionIds.Any())
            {
                return;
            }

            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            foreach (var id in correctionIds.Where(id => RhinoDoc.ActiveDoc.Objects.Find(id) == null))
            {
                return;
            }

            RhinoDoc.ActiveDoc.Objects.Select(correctionIds, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SelectTrilite_Click(object sender, EventArgs e) // Hulls
        {
            // Same pattern, applied to the regular hull set hullIds.
            if (hullIds == null || !hullIds.Any())
            {
                return;
            }

            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            foreach (var id in hullIds.Where(id => RhinoDoc.ActiveDoc.Objects.Find(id) == null))
            {
                return;
            }

            RhinoDoc.ActiveDoc.Objects.Select(hullIds, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SelectCompleteHulls_Click(object sender, EventArgs e) // Completed hulls
        {
            // Same pattern, applied to completeHullIds.
            if (completeHullIds == null || !completeHullIds.Any())
            {
                return;
            }

            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            foreach (var id in completeHullIds.Where(id => RhinoDoc.ActiveDoc.Objects.Find(id) == null))
            {
                return;
            }

            RhinoDoc.ActiveDoc.Objects.Select(completeHullIds, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region Control Button Actions
        private void SignSurfacesBtn_Click(object sender, EventArgs e) // Marks the picked surfaces as completed
        {
            // Releases the panel's mouse capture before the pick prompt so that the user can click
            // objects in the viewports.
            RhinoApp.ReleaseMouseCapture();
            ObjRef[] selectedRefs;
            // Only Brep objects can be picked, and the prompt does not accept an empty pick. If
            // the pick is cancelled, selectedRefs can come back null or empty.
            RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_surfaces, false, ObjectType.Brep, out selectedRefs);
            if (selectedRefs == null || !selectedRefs.Any())
            {
                return;
            }

            foreach (var objRef in selectedRefs)
            {
                var objAttributes = objRef.Object().Attributes;
                // Switching the colour source to the object makes completeHullColor show instead
                // of a layer or material colour.
                objAttributes.ColorSource = ObjectColorSource.ColorFromObject;
                objAttributes.ObjectColor = completeHullColor;

                var id = objRef.ObjectId;
                // Ids that are already completed skip the rest of the loop body, so they are not
                // moved twice between sets.
                if (completeHullIds.Contains(id))
                {
                    continue;
                }

                // Removes the id from every non-completed set, because an id is meant to sit in
                // only one category at a time.
                hullIds.Remove(id);
                triliteIds.Remove(id);
                correctionIds.Remove(id);
                completeHullIds.Add(id);

                // The centre is taken from whichever dictionary holds the id, checked in the order
                // hull, trilite, then correction. For example, an id found only in triliteCenter
                // has that centre moved into totalOriginalPositions.
                if (hullCenter.ContainsKey(id))
                {
                    var center = hullCenter[id];
                    hullCenter.Remove(id);
                    totalOriginalPositions.Add(id, center);
                }
                else if (triliteCenter.ContainsKey(id))
                {
                    var center = triliteCenter[id];
                    triliteCenter.Remove(id);
                    totalOriginalPositions.Add(id, center);
                }
                else if (hullCenterCorrection.ContainsKey(id))
                {
                    var center = hullCenterCorrection[id];
                    hullCenterCorrection.Remove(id);
                    totalOriginalPositions.Add(id, center);
                }
                else
                {
                    // If no centre dictionary holds the id, it is looked up in the slider controls
                    // instead. It is removed from any slider's BrepIds, and that slider's recorded
                    // original position moves into totalOriginalPositions.
                    foreach (var sliderControl in GetSliderControls())
                    {
                        if (sliderControl.BrepIds.Contains(id))
                        {
                            sliderControl.BrepIds.Remove(id);
                        }

                        if (sliderControl.OriginalPositions.ContainsKey(id))
                        {
                            totalOriginalPositions[id] = sliderControl.OriginalPositions[id];
                            sliderControl.OriginalPositions.Remove(id);
                        }
                    }
                }

                // Passing true writes the attribute change back to the document object itself.
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objRef, objAttributes, true);
            }

            // Both redraws run once after the loop, not once per picked object.
            RedrawVisibleColorNormalMode();
            RedrawShowVisibility();
        }

        private void SelectUnsignedSurfacesBtn_Click(object sender, EventArgs e) // Selects the surfaces not yet completed
        {
            // Runs a Rhino command through the script interface with echo on; the command name
            // comes from localized resources.
            _ = RhinoApp.RunScript(Resources.Strings.Get(269326) + RGLocalization.Common.comMoldSplitUnsignedSurfaces, true);
        }

        private void SelectRemainingObjectsBtn_Click(object sender, EventArgs e) // Selects correction hulls and remaining objects
        {
            // The selection is cleared before either set is checked, so if both sets are empty the
            // result is an empty selection.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            if (correctionIds != null && correctionIds.Any())
            {
                // If any correction id no longer resolves, the handler returns before the
                // remaining objects are selected.
                foreach (var id in correctionIds.Where(id => RhinoDoc.ActiveDoc.Objects.Find(id) == null))
                {
                    return;
                }

                RhinoDoc.ActiveDoc.Objects.Select(correctionIds, true);
            }

            // The remaining objects are added to the correction-hull selection rather than
            // replacing it, because UnselectAll ran only once at the start.
            if (objectsCounted != null && objectsCounted.Any())
            {
                foreach (var id in objectsCounted.Where(id => RhinoDoc.ActiveDoc.Objects.Find(id) == null))
                {
                    return;
                }

                RhinoDoc.ActiveDoc.Objects.Select(objectsCounted, true);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SelectNonEditableBtn_Click(object sender, EventArgs e) // Selects remaining objects
        {
            // Same early-exit and missing-id behaviour as the other select handlers, applied only
            // to objectsCounted.
            if (objectsCounted == null || !objectsCounted.Any())
            {
                return;
            }

            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            foreach (var id in objectsCounted.Where(id => RhinoDoc.ActiveDoc.Objects.Find(id) == null))
            {
                return;
            }

            RhinoDoc.ActiveDoc.Objects.Select(objectsCounted, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ShrinkwrapBtn_Click(object sender, EventArgs e)  // Partitions the selected surfaces
        {
            // Takes a snapshot of the Brep ids before the partition command so that the objects it
            // creates can be found afterwards.
            var preExistingHullIds = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep).ToList().Select(obj => obj.Id).ToList();
            _ = RhinoApp.RunScript(Resources.Strings.Get(269326) + RGLocalization.Common.comMoldPartitionSurface, true);
            var shrunkenWrapIDs = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep).ToList().Select(obj => obj.Id).ToList();
            // Only ids absent from the snapshot are handled. If the document had Breps A and B
            // before and A, B, C and D after, only C and D become correction hulls.
            foreach (var guid in shrunkenWrapIDs.Where(guid => !preExistingHullIds.Contains(guid)))
            {
                var obj = RhinoDoc.ActiveDoc.Objects.Find(guid);
                if (obj == null)
                {
                    continue;
                }
                var objAttribute = obj.Attributes;
                objAttribute.ColorSource = ObjectColorSource.ColorFromObject;
                objAttribute.ObjectColor = hullCorrectColor;
                // Sets the wire density of each new correction hull to zero.
                objAttribute.WireDensity = 0;

                // Stores each new hull's bounding-box centre, which FinishSplit later moves into
                // totalOriginalPositions. Dictionary.Add throws if the id is already a key.
                hullCenterCorrection.Add(guid, obj.Geometry.GetBoundingBox(true).Center);
                correctionIds.Add(guid);
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(obj, objAttribute, true);
            }
            RedrawVisibleColorNormalMode();
        }

        private void FinishSplitBtn_Click(object sender, EventArgs e) // Turns the correction hulls into hulls and completes the originals
        {
            // Requires both the correction id list and its centre dictionary to be non-empty,
            // because the first loop reads one and the second loop reads the other.
            if (correctionIds == null || !correctionIds.Any() || hullCenterCorrection == null || !hullCenterCorrection.Any())
            {
                return;
            }

            // One undo record covers the duplicates, the recolouring and the visibility redraw, so
            // the whole finish step can be undone in one go.
            var undoRecordSerial = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.comMoldSplit);
            foreach (var guid in correctionIds)
            {
                var obj = RhinoDoc.ActiveDoc.Objects.Find(guid);
                if (obj == null)
                {
                    continue;
                }

                // Each correction hull is copied into a new document object. The copy becomes a
                // regular hull with its own centre and originHullColor, while the source object
                // stays in the document.
                var geo = obj.DuplicateGeometry();
                var newGuid = RhinoDoc.ActiveDoc.Objects.Add(geo);
                var newObj = RhinoDoc.ActiveDoc.Objects.Find(newGuid);
                if (newObj == null)
                {
                    continue;
                }

                // The Contains checks keep hullCenter and hullIds free of duplicate entries for
                // the new id.
                if (!hullCenter.ContainsKey(newGuid))
                {
                    hullCenter.Add(newGuid, geo.GetBoundingBox(true).Center);
                }

                if (!hullIds.Contains(newGuid))
                {
                    hullIds.Add(newGuid);
                }

                var objAttributes = newObj.Attributes;
                objAttributes.ColorSource = ObjectColorSource.ColorFromObject;
                objAttributes.ObjectColor = originHullColor;

                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(newObj, objAttributes, true);
            }

            // Walks the correction centres rather than correctionIds. Each source object whose id
            // still resolves is marked completed, and its centre is kept in
            // totalOriginalPositions.
            foreach (var value in hullCenterCorrection)
            {
                var obj = RhinoDoc.ActiveDoc.Objects.Find(value.Key);
                if (obj == null)
                {
                    continue;
                }

                if (!totalOriginalPositions.ContainsKey(value.Key))
                {
                    totalOriginalPositions.Add(value.Key, value.Value);
                }

                if (!completeHullIds.Contains(value.Key))
                {
                    completeHullIds.Add(value.Key);
                }

                var objAttributes = obj.Attributes;
                objAttributes.ColorSource = ObjectColorSource.ColorFromObject;
                objAttributes.ObjectColor = completeHullColor;
                _ = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(obj, objAttributes, true);
            }

            // Both correction collections are emptied after the loops, so a second click returns
            // at the guard above.
            correctionIds.Clear();
            hullCenterCorrection.Clear();

            RedrawShowVisibility();
            // RedrawVisibleColorNormalMode runs after the undo record is closed.
            _ = RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSerial);
            RedrawVisibleColorNormalMode();
        }

        private void VisibleButton_Click(object sender, EventArgs e) // Completed Hulls Visibility
        {
            // Each click flips the flag, swaps the icon to match, and shows or hides the completed
            // hulls.
            SET_ShowSign             = !SET_ShowSign;
            VisibleButton.Image = SET_ShowSign ? Resources.Icons.ICO_MOLD_SPLIT_VISIBLE : Resources.Icons.ICO_MOLD_SPLIT_VISIBLE_OFF;
            SetVisibility(completeHullIds, SET_ShowSign);
        }

        private void SetShowHulls_Click(object sender, EventArgs e) // Set Hull Visibility
        {
            SET_ShowCorrectHull             = !SET_ShowCorrectHull;
            ShowHullsBtn.Image = SET_ShowCorrectHull ? Resources.Icons.ICO_MOLD_SPLIT_VISIBLE : Resources.Icons.ICO_MOLD_SPLIT_VISIBLE_OFF;
            SetVisibility(hullIds, SET_ShowCorrectHull);
        }

        private void COButton_Click(object sender, EventArgs e) // Set Correction and Remaining Objects Visibility
        {
            // One flag controls two sets: objectsCounted and correctionIds are always shown or
            // hidden together.
            SET_ShowCorrectionHulls             = !SET_ShowCorrectionHulls;
            CorrectionHullsVisibilityBtn.Image = SET_ShowCorrectionHulls ? Resources.Icons.ICO_MOLD_SPLIT_VISIBLE : Resources.Icons.ICO_MOLD_SPLIT_VISIBLE_OFF;
            SetVisibility(objectsCounted, SET_ShowCorrectionHulls);
            SetVisibility(correctionIds, SET_ShowCorrectionHulls);
        }

        private void DIVButton_Click(object sender, EventArgs e) // Set Trilite Visibility
        {
            SET_ShowTriliteHulls             = !SET_ShowTriliteHulls;
            TriliteVisibilityBtn.Image = SET_ShowTriliteHulls ? Resources.Icons.ICO_MOLD_SPLIT_VISIBLE : Resources.Icons.ICO_MOLD_SPLIT_VISIBLE_OFF;
            SetVisibility(triliteIds, SET_ShowTriliteHulls);
        }
        #endregion

        #region Mold Split Slider UserControl Events
        /// <summary>
        /// Any change to a slider's split number re-applies the panel's visibility state.
        /// </summary>
        private void RegisterSplitUserControlSplitNumberChangedHandler(object sender, EventArgs e)
        {
            RedrawShowVisibility();
        }
        private void RegisterSplitUserControlSplitDisplayStateChangedHandler(object sender, EventArgs e)
        {
            // Returns if the sender is not a slider control, so the handler can safely be shared
            // across event sources.
            var sliderControl = sender as MoldSplitSliderUserControl;
            if (sliderControl == null)
            {
                return;
            }

            if (sliderControl.BrepIds.Any() == false)
            {
                return;
            }

            // Applies the slider's own show flag only to the Breps that slider holds; a slider
            // with no Breps returns above.
            SetVisibility(sliderControl.BrepIds, sliderControl._show);
        }
        #endregion
    }
}
