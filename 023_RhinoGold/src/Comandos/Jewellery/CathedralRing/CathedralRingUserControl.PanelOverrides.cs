/*
 * Holds the panel overrides of the cathedral ring control. Closing the control either commits the
 * ring through StartComputation or tears down the preview: it unsubscribes the display events,
 * clears the branch breps and shows hidden objects again. Capturing gems, loading a preset, and
 * undo or redo each change the cathedral's parameters or gems, then refresh the controls and call
 * UpdateGeometry. The display handlers draw branchBreps and the gem mesh of the cathedral field,
 * so that field must be set while they are subscribed.
 */
using System;
using System.IO;
using System.Linq;
using Icons;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra.Objects;
using EvroTra.Presets;

namespace RhinoGold.Comandos.Jewellery.CathedralRing
{
    partial class CathedralRingUserControl
    {
        /// <summary>
        /// Call this method to dispose current control.
        /// </summary>
        /// <param name="addToDoc"></param>
        public override void KillControl(bool addToDoc = true)
        {
            // Cathedral
            var cathedral = RhinoDoc.ActiveDoc.Objects.Find(cathedralId) as CathedralObject;

            // With addToDoc the method ends after StartComputation, so the teardown steps and
            // base.KillControl run only in the else branch.
            if (addToDoc)
            {
                // Add geometry to Rhino document
                StartComputation(cathedral);
            }
            else
            {
                // Free cathedral resources
                UnsubscribeDisplayEvents();

                // Free branch geometry
                branchBreps.Clear();

                // The local lookup by cathedralId yields null when the ID no longer resolves to a
                // CathedralObject, and then re-showing it and its mother object is skipped.
                if (cathedral != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(cathedralId, true);
                    RhinoDoc.ActiveDoc.Objects.Show(cathedral.GetMotherID(), true);
                }

                // Show gem object
                ShowGemObject(null, null);

                // Base method
                base.KillControl(addToDoc);
            }
        }

        /// <summary>
        /// Advanced click.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            // If gem selection is locked...
            if (isGemSelectionLocked) return;

            // Store gems
            if (cathedral != null)
            {
                // Only selected objects that implement IGem count, and the first of their gem IDs
                // becomes the hidden gem kept in hiddenGemId.
                var gemObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).OfType<IGem>();
                var ids = gemObjects.Select(s => s.GetGemID()).ToList();

                // With no gem selected, the stored gem IDs and hidden gem stay as they were, but
                // the display is still refreshed.
                if (ids.Count > 0)
                {
                    selectGeometry.SetGemIDs(ids);
                    RhinoDoc.ActiveDoc.Objects.Hide(selectGeometry.IGemsID[0], true);
                    hiddenGemId = selectGeometry.IGemsID[0];
                }

                // Update display
                UpdateGeometry(true);
            }
        }

        /// <summary>
        /// Preset click.
        /// </summary>
        protected override void PresetClick()
        {
            // Check file exits...
            if (!System.IO.File.Exists(PresetPath)) return;

            // Variables
            var nPreset = (CathedralPreset)null;

            // Fill multiple preset...
            var multiPreset = new PresetMultiple(PresetPath);

            // Get correct preset...
            if (multiPreset.Presets.Any())
            {
                // The first CathedralPreset in the file wins; if there is none, one is built
                // directly from the same path below.
                foreach (var p in multiPreset.Presets)
                {
                    if (p is CathedralPreset)
                    {
                        nPreset = (CathedralPreset)p;
                        break;
                    }
                }
            }

            // If no correct preset ...
            if (nPreset == null)
            {
                nPreset = new CathedralPreset(PresetPath);
            }

            // Update parameters
            if (nPreset.Parameters == null || nPreset.Parameters.IsValid() == false) return;
            var parameters = nPreset.Parameters;

            // Gems?.Count == 0 is false when Gems is null, so preselected geometry is loaded only
            // when the gem list exists, is empty and something is selected.
            if (selectGeometry.Gems?.Count == 0 && RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).Any())
                selectGeometry.LoadRhinoPreSelectedGeometry(null, true);
            // The current gem template, gem size and radius overwrite the preset's values, so a
            // preset changes the other settings but keeps the chosen gem and ring radius.
            if (cathedral?.Parameters?.GemTemplate != null)
            {
                parameters.GemTemplate = cathedral.Parameters.GemTemplate;
                parameters.GemSize = cathedral.Parameters.GemSize;
            }
            if (cathedral?.Parameters != null) parameters.Radius = cathedral.Parameters.Radius;

            if (cathedral != null) cathedral.Parameters = parameters;

            // Update label
            LoadParametersToControls();

            // Empty undoo / redoo stack
            undoRedoStack.Reset();

            // Update screen
            UpdateGeometry(true);
        }

        /// <summary>
        /// Preview bounding box.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // The box covers branch breps plus the gem mesh so the preview fits the view; it reads
            // cathedral.Gem, so cathedral must be non-null here.
            GeometryDrawer.CalculateBoundingBox(branchBreps, e);

            if (cathedral.Gem != null)
                GeometryDrawer.CalculateBoundingBox(cathedral.Gem.GemMesh, e);
        }

        /// <summary>
        /// Preview drawing.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void OnDrawCathedral(object sender, DrawEventArgs e)
        {
            GeometryDrawer.DrawObjects(branchBreps, e, brepMaterial.GetDisplayMaterial());

            // The gem is drawn only while hasParentSwitch is on, although the bounding box above
            // always includes it.
            if (cathedral.Gem != null && hasParentSwitch.Value)
            {
                GeometryDrawer.DrawObjects((GeometryBase)cathedral.Gem.GemMesh, e, gemMaterial.GetDisplayMaterial());
            }
        }

        /// <summary>
        /// OnRedoClick
        /// </summary>
        protected override void OnRedoClick()
        {
            // Check...
            if (undoRedoStack.Index >= undoRedoStack.Count - 1) return;

            // Redo parameters
            undoRedoStack.MoveNext();

            // Example: with Count 3, Index moves from 1 to 2, and 2 < 2 is false, so redo is
            // disabled; undo is always possible after a redo.
            redoButton.Enabled = undoRedoStack.Index < undoRedoStack.Count - 1;
            undoButton.Enabled = true;

            // Update cathedral
            cathedral.Parameters = undoRedoStack.Current.Duplicate;

            // Update label
            LoadParametersToControls();

            // Update display
            UpdateGeometry(false);
      }

        /// <summary>
        /// OnUndoClick
        /// </summary>
        protected override void OnUndoClick()
        {
            // Index 0 is the oldest state, so undo stops there; moving from 1 to 0 disables the
            // undo button.
            if (undoRedoStack.Index <= 0) return;

            // Undo parameters
            undoRedoStack.MovePrevious();

            undoButton.Enabled = undoRedoStack.Index > 0;
            redoButton.Enabled = true;

            // Update cathedral
            cathedral.Parameters = undoRedoStack.Current.Duplicate;

            // Update label
            LoadParametersToControls();

            // Update display
            UpdateGeometry(false);
        }

        /// <summary>
        /// Handler that redraws every view of the active document, for events that change what the
        /// preview shows.
        /// </summary>
        private void RedrawViews(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Dispose control.
        /// </summary>
        /// <param name="disposing">Boolean.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal (disposing true), not from a
            // finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
