/*
 * Event handlers for the Advanced Pave panel. They read the panel's inputs into the shared pave
 * model `advancedPave` and run node picking, background triangulation, prong placement and rail
 * cutting on it. Results go to `paveObject`, `prongList` and `railBreps`, and finally into the
 * active Rhino document. `InitializePave` hooks the display pipeline and resets the preview flags.
 * The visibility handlers only set flags and redraw, leaving the drawing to those display
 * callbacks. `ReleaseResources` cancels generation, detaches the model's events and disposes
 * whichever helpers exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using Icons;
using RGLocalization;
using RhinoGold.Comandos.Jewellery.ProngEditor;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Pave;
using EvroTra.Geometry.PaveTools;
using EvroTra.Geometry.Prongs;
using EvroTra.Objects;
using EvroTra.Tools;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.DocObjects.Custom;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    /// <remarks>
    /// UserControl para Advanced Pave.
    /// </remarks>
    public partial class AdvancedPaveUserControl : MainRhinoGoldUserControl
    {
        #region Private Methods

        /// <summary>
        /// With no `paveObject`, each gem that has a mesh is added to the document as its own
        /// object with the default material attributes, and nothing is added when the model has no
        /// nodes. Otherwise the pave object takes the gap, gem sizes and `angleInput` values and is
        /// added or replaced before `BuildPaveObjects`. `ContentManager.Lock` is held for the whole
        /// update and released at the end of both branches.
        /// </summary>
        private void UpdatePaveObject()
        {
            ContentManager.Lock = true;

            if (paveObject == null)
            {
                if (advancedPave.Nodes.Count != 0)
                {
                    var Gems = advancedPave.GetGems();
                    foreach (var gem in Gems)
                    {
                        if (gem.MeshGeometry != null)
                        {
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gem);
                            gem.Attributes = Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(
                                RhinoDoc.ActiveDoc);
                        }
                    }
                }

                ContentManager.Lock = false;
            }
            else
            {
                var pave = paveObject;

                pave.Gap = (double) gapInput.Value;
                // A new list is built, so later edits to `gemSizes` do not change the sizes stored
                // on the pave.
                pave.GemSize = new List<double>(gemSizes);
                pave.DistToBord = (double) angleInput.Value;

                if (existingPaveObject == null)
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject((MeshObject) pave, pave.PaveMesh);
                else
                {
                    // The existing object is made visible again and replaced with a new
                    // `PaveObject` built from the edited one, and that new instance is what
                    // `BuildPaveObjects` receives.
                    RhinoDoc.ActiveDoc.Objects.Show(existingPaveObject.Id, true);
                    var objref = new ObjRef(existingPaveObject);
                    pave = new PaveObject(pave);
                    RhinoDoc.ActiveDoc.Objects.Replace(objref, pave);
                }

                BuildPaveObjects(pave);

                ContentManager.Lock = false;
            }
        }

        /// <summary>
        /// Saved values are loaded before the flags and the single default gem size are set, and
        /// `SyncDimensionInputs` runs after them. The bounding-box handler is attached to both
        /// bounding-box events so the preview counts for normal drawing and for zoom extents.
        /// </summary>
        private void InitializePave(object sender, EventArgs e)
        {
            LoadSavedValues();
            drawCallback = new NoArgCallback(UpdateGemCountLabel);
            isSurfaceSelectionActive = false;
            isGemsPreviewEnabled = false;
            gemSizes = new List<double> {defaultGemScale};
            SyncDimensionInputs();
            Rhino.Display.DisplayPipeline.PostDrawObjects += OnDisplayDraw;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;

            if (isLoadedFromObject || isGroupCreatedFromGems) RefreshEditor();
        }

        private void HandleCreateClick(object sender, EventArgs e)
        {
            if (advancedPave == null)
            {
                MessageBox.Show(Localize.sPlease_select_objects_to_create_the_pave, Localize.AplicationTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RhinoApp.ReleaseMouseCapture();

            if (advancedPave == null) return;

            // With the gem selection locked, clicking only re-applies preview options and rebuilds
            // with defaults, and only when live update is on and `controlState` exists.
            if (isGemsSelectionLocked)
            {
                if (liveUpdateSwitch.Value && controlState != null)
                {
                    ApplyPreviewOptions();

                    controlState.RebuildWithDefaults();
                }
            }
            else
            {
                // Picking needs a user mesh, and an `activeGenerator` that is still set means a
                // picker is already running, so a second click returns.
                if (advancedPave.UserMesh == null) return;
                if (activeGenerator != null) return;

                DisposeEditors();

                progressBar.Text = pickPointPromptText;

                activeGenerator =
                    new PaveNodePicker(advancedPave, (double) gemDiameterInput.Value,
                        (double) gapInput.Value);
                activeGenerator.RunPicker();
                // `activeGenerator` is checked again after `RunPicker` returns, and the picker is
                // disposed and cleared so the next click can start a new one.
                if (activeGenerator != null)
                {
                    activeGenerator.Dispose();
                    activeGenerator = null;
                }

                if (!isClosing) RefreshEditor();
            }
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void HandleRailsChanged(object sender, EventArgs e)
        {
            ComputeRailCutters();
        }

        private void HandleRefreshClick(object sender, EventArgs e)
        {
            EditGemSizes();
        }

        private void ShowHelp(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(251747));
        }

        /// <summary>
        /// The locked nodes are removed from the selection so the next command starts from an empty
        /// selection.
        /// </summary>
        private void LockSelectedNodes(object sender, EventArgs e)
        {
            if (paveEditor == null || advancedPave == null) return;
            advancedPave.LockNodes(paveEditor.Selected);
            paveEditor.Selected.Clear();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void MagnetToggled(object sender, EventArgs e)
        {
            if (advancedPave != null) advancedPave.MagnetBehave = magnetButton.Checked;
        }

        /// <summary>
        /// The check state of `deleteButton` is flipped here rather than by the control, and the
        /// new state becomes the model's `SimY` flag.
        /// </summary>
        private void ToggleSimY(object sender, EventArgs e)
        {
            if (advancedPave == null) return;

            deleteButton.Checked = !deleteButton.Checked;

            advancedPave.SimY = deleteButton.Checked;
            if (controlState != null) ApplyPreviewOptions();
        }

        private void HandleProgressDisabled(object sender, EventArgs e)
        {
            // The panel closes only once the progress bar has become disabled, passing `true`
            // where the cancel button passes `false`.
            if (progressBar.Enabled) return;

            KillControl(true);
        }

        private void ToggleShowHide(object sender, EventArgs e)
        {
            moveDownButton.Checked = !moveDownButton.Checked;
        }

        private void GenerateTriangulation(object sender, EventArgs e)
        {
            // `isPaveDirty` is true only while `CreatePaveNodes` runs, so a click during node
            // picking is ignored.
            if (isPaveDirty) return;

            if (advancedPave == null || advancedPave.UserMesh == null)
            {
                MessageBox.Show(Localize.sPlease_select_objects_to_create_the_pave, Localize.AplicationTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (progressBar.Enabled) return;

            DisposeEditors();

            if (borderComputeCheckBox.Checked) LoadBoundaryGrid();
            else PopulateGemGrid(true);

            var startPoint = Point3d.Unset;
            var nodesCreated = true;
            // Nodes are picked only when the model has none, and the mesh is closed or border
            // computation is off. For example, an open mesh with borders on skips picking and
            // still goes on to generation, because the border box is checked.
            var needsNodes = (!advancedPave.IsOpenMesh || !borderComputeCheckBox.Checked) &&
                             advancedPave.Nodes.Count == 0;

            if (needsNodes)
            {
                progressBar.Text = pickPointPromptText;
                isPaveDirty = true;
                var command = new PaveCommand(advancedPave);
                nodesCreated = command.CreatePaveNodes();
                isPaveDirty = false;
            }

            // A failed or aborted node creation stops here, with no triangulation and no editor
            // refresh.
            if (!nodesCreated) return;

            // Background triangulation starts only if `TryBeginProgress` succeeds, and it starts
            // from an unset point. Otherwise the editor is refreshed with the current state.
            if ((borderComputeCheckBox.Checked || advancedPave.Nodes.Count > 0) && TryBeginProgress())
            {
                isFirstGeneration = true;
                advancedPave.GenerateInitialTriangulationBgw(startPoint);
            }
            else
            {
                RefreshEditor();
            }
        }

        private void CommitPave(object sender, EventArgs e)
        {
            if (advancedPave == null)
            {
                MessageBox.Show(Localize.sPlease_select_objects_to_create_the_pave, Localize.AplicationTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Committing needs at least one node.
            if (advancedPave.Nodes.Count < 1) return;

            if (TryBeginProgress())
            {
                DisposeEditors();

                // On the generator tab only the prongs are recomputed, under live update. On other
                // tabs the model is refreshed and `paveObject` rebuilt first.
                if (optionsTabControl.SelectedTab.Name == generatorTab.Name)
                {
                    if (liveUpdateSwitch.Value) ComputeProngPositions(false);
                }
                else
                {
                    advancedPave.Refresh();
                    paveObject = PaveObject.CreatePaveObject(advancedPave, advancedPave.UserMesh);

                    if (liveUpdateSwitch.Value) ComputeProngPositions(false);
                }

                RefreshEditor();
                EndProgressBar();
            }
        }

        private void UnlockSelectedNodes(object sender, EventArgs e)
        {
            if (paveEditor == null || advancedPave == null) return;

            // With nothing selected, unlock releases every node; otherwise it unlocks just the
            // selection and clears it.
            if (paveEditor.Selected.Count == 0) advancedPave.ReleaseAllNodes();
            else
            {
                advancedPave.UnlockNodes(paveEditor.Selected);
                paveEditor.Selected.Clear();
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ToggleSimX(object sender, EventArgs e)
        {
            if (advancedPave == null) return;


            // Mirrors `ToggleSimY`, using `duplicateButton` for the model's `SimX` flag.
            duplicateButton.Checked = !duplicateButton.Checked;

            advancedPave.SimX = duplicateButton.Checked;

            if (controlState != null) ApplyPreviewOptions();
        }

        private void SwitchModeChanged(object sender, EventArgs e)
        {
            // If both boxes are checked, the second block runs last, leaving the manual panel
            // enabled. If neither is checked, the panels keep their state.
            if (autoModeCheckBox.Checked)
            {
                manualPanel.Enabled = false;
                autoPanel.Enabled = true;
                BuildGemSizes();
            }

            if (equalSizesCheckBox.Checked)
            {
                manualPanel.Enabled = true;
                autoPanel.Enabled = false;
            }
        }

        private void ApplyBorderComputation(object sender, EventArgs e)
        {
            advancedPave.ComputeBorders = borderComputeCheckBox.Checked;
            // `SetBounds` runs after the flag changes, so the bounds are recomputed with the new
            // border setting.
            advancedPave.SetBounds();
        }

        private void NodesVisibleChanged(object sender, EventArgs e)
        {
            // Each visibility handler copies its checkbox into a flag read during drawing, then
            // redraws so the change shows at once.
            isRefreshNeeded = mirrorCheckBox.Checked;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ProngsVisibleChanged(object sender, EventArgs e)
        {
            isSurfaceSelectionActive = autoSpacingCheckBox.Checked;
            // Turning this on also turns on the gems preview, while turning it off leaves that
            // preview flag unchanged.
            if (isSurfaceSelectionActive) isGemsPreviewEnabled = true;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void GemsVisibleChanged(object sender, EventArgs e)
        {
            isRailsPreviewShown = fixedGapCheckBox.Checked;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void PaveMeshVisibleChanged(object sender, EventArgs e)
        {
            isDisplayPending = centerCheckBox.Checked;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ResetPave(object sender, EventArgs e)
        {
            if (advancedPave == null || advancedPave.UserMesh == null)
            {
                MessageBox.Show(Localize.sPlease_select_objects_to_create_the_pave, Localize.AplicationTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // With a mesh but no nodes there is nothing to reset.
            if (advancedPave != null && advancedPave.UserMesh != null && advancedPave.Nodes.Count == 0) return;

            gemGrid.Rows.Clear();
            DisposeEditors();
            // `prongList` is dropped along with the grid and editors, so stale prongs do not
            // outlive the reset model.
            prongList = null;
            advancedPave.Reset();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ReleaseResources()
        {
            // Generation is cancelled before the handlers are detached.
            advancedPave.CancelGeneration();
            advancedPave.OnCancel -= OnRedrawRequested;
            advancedPave.WorkerComplet -= HandleWorkerComplete;
            advancedPave.OnSetBorders -= RefreshViewOnUi;
            advancedPave.OnChange -= HandleEditorUpdate;
            geometrySelector.UnlockObjects();

            ProngMouseTool.ParametersChanged -= HandleProngParametersChanged;

            // A keystroke is sent to Rhino only when `hasPendingKeystroke` is set.
            if (hasPendingKeystroke) RhinoApp.SendKeystrokes(StringTable2.ReadString(46668), true);

            // Each helper is disposed only if it exists, since any of them may never have been
            // created.
            if (activeGenerator != null) activeGenerator.Dispose();
            if (paveEditor != null) DisposeEditors();
            if (rhinoHook != null) rhinoHook.Dispose();
            if (controlState != null) controlState.Dispose();
        }

        private void CollapseStepChanged(object sender, EventArgs e)
        {
            if (advancedPave != null) advancedPave.CollapseStep = collapseStepInput.Value;
        }

        private void ComputeProngPositions(bool notComplete = false)
        {
            // The girdle diameter is passed when auto size is on or `notComplete` is true, and -1
            // otherwise. For example, auto size off with the default argument gives -1.
            var tmpPS = autoSizeSwitch.Value || notComplete ? girdleDiameterInput.Value : -1;

            paveObject = PaveObject.CreatePaveObject(advancedPave, advancedPave.UserMesh);
            // Prongs are computed only with at least three nodes. With fewer, `paveObject` is
            // still rebuilt but `prongList` keeps its previous value.
            if (advancedPave != null && advancedPave.Nodes.Count >= 3)
            {
                paveObject.Gap = (double) gapInput.Value;
                prongList = paveObject.GetProngsPositions(0,
                    (double) prongSizeInput.Value,
                    (double) pavilionHeightInput.Value,
                    (double) tmpPS);
            }
        }

        private void ComputeRailCutters()
        {
            // Rail cutters need a user mesh and at least one radius value, and an existing
            // `paveObject` is reused rather than rebuilt.
            if (advancedPave != null && advancedPave.UserMesh != null && advancedPave.Radius != null && advancedPave.Radius.Any())
            {
                if (paveObject == null)
                    paveObject = PaveObject.CreatePaveObject(advancedPave, advancedPave.UserMesh);

                // Half the smallest value in `Radius` is used. For example, values 1.2 and 0.8
                // give 0.4.
                var gemRadius = advancedPave.Radius.Min() / 2;

                var pr = new PaveRail(railCurveSelector.BaseCurve, (double) railWidthInput.Value,
                    (double) railHeightInput.Value, paveObject.PaveMesh, gemRadius);

                // The cutters from the rail curve, width, height and pave mesh replace any earlier
                // `railBreps`.
                railBreps = pr.GetRailCutters();
            }
        }

        #endregion Private Methods
    }
}
