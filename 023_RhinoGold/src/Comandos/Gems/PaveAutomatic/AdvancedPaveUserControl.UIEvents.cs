/*
 * Connects the pave panel's widgets and the Rhino key hook to the pave engine in advancedPave, the
 * pave editor and the prong mouse tool held in controlState. Selecting geometry loads either a
 * plain mesh or an existing pave object into the engine and then rebuilds the editor. The generate
 * and reset actions dispose the editors and recompute prong positions. When the background worker
 * finishes, a PaveObject is built and the progress bar is closed through Invoke on the UI thread.
 * Switching tabs hands input between the pave editor with its key hook and the prong tool, and the
 * flags isMeshReady and hasPendingKeystroke stop handlers from re-entering.
 */
namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using RhinoGold.Comandos.Jewellery.ProngEditor;

    using EvroTra.Tools;
    using EvroTra.Objects;

    using RhinoGold.UI.Controls;

    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;

    using DevComponents.DotNetBar;

    using Rhino;
    using Rhino.Geometry;

    using EvroTra.Geometry.Prongs;
    using EvroTra.Geometry.Pave;

    using Icons;
    using ProngParametersArgs = RhinoGold.Comandos.Jewellery.ProngEditor.ProngParametersArgs;

    /// <summary>
    /// Advance pave add-in control...user control
    /// </summary>
    public partial class AdvancedPaveUserControl : MainRhinoGoldUserControl
    {
        #region User interface events

        #region Initialization and closing

        /// <summary>
        /// Setup hook rhino events
        /// </summary>
        private void SubscribeEvents()
        {
            // A new HookRhino is created on each call, and its key-up events go to
            // OnEditorKeyDown.
            rhinoHook = new HookRhino();
            rhinoHook.KeyUp += new EventHandler<KeyDownEvents>(OnEditorKeyDown);
            // Engine events: a cancel only redraws the views, worker completion builds the pave
            // object, border setting refreshes the UI, and each change updates the editor.
            advancedPave.OnCancel += new EventHandler(OnRedrawRequested);
            advancedPave.WorkerComplet += new EventHandler(HandleWorkerComplete);
            advancedPave.OnSetBorders += new EventHandler(RefreshViewOnUi);
            advancedPave.OnChange += new EventHandler(HandleEditorUpdate);
        }

        /// <summary>
        /// User control load event handler
        /// </summary>
        private void HandleIdleEvent(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Apply the theme colors to the action panel
        /// </summary>
        private void ApplyPanelStyle()
        {
            // Only actionGroupPanel gets the theme foreground color here.
            ThemeColors.SetForegroundColor(actionGroupPanel);
        }

        /// <summary>
        /// Tab item select event hundler
        /// </summary>
        private void HandleTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // On the generator tab, gem selection is locked and the pave editor and key hook are
            // disabled, so the prong tool is the only thing handling viewport input.
            if (e.NewTab == generatorTab)
            {
                isGemsSelectionLocked = true;

                if (activeGenerator != null)
                {
                    // Any active generator is disposed and cleared before the prong tool takes
                    // over.
                    activeGenerator.Dispose();
                    activeGenerator = null;
                }

                if (paveEditor != null)
                {
                    paveEditor.Enable(false);
                    rhinoHook.Enable(false);
                }
                if (prongList != null)
                {
                    if (controlState == null)
                    {
                        // The prong tool is created only once a user mesh exists; until then
                        // controlState stays null and the prong size handlers return early.
                        if (advancedPave != null && advancedPave.UserMesh != null)
                            controlState = new ProngMouseTool(prongList, advancedPave.UserMesh, liveUpdateSwitch.Value);
                    }
                    else
                        controlState.SetActive(true);

                    // ApplyPreviewOptions checks controlState for null itself, so it is safe to
                    // call even if no tool was created.
                    ApplyPreviewOptions();
                }
            }
            else
            {
                // Leaving the generator tab deactivates the prong tool and gives input back to the
                // pave editor, or builds the editor through RefreshEditor if there is none yet.
                isGemsSelectionLocked = false;

                if (controlState != null)
                    controlState.SetActive(false);

                if (paveEditor != null)
                {
                    paveEditor.Enable(true);
                    rhinoHook.Enable(true);
                }
                else
                    RefreshEditor();
            }

            // Redraw so the enable and disable changes show at once in every view of the active
            // document.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        #region Tool tips

        /// <summary>
        /// Collapse label - show collapse tool tip
        /// </summary>
        private void ShowCollapseTooltip(object sender, EventArgs e)
        {
            // The tooltip stays up for 800 milliseconds, placed at autoSpacingLabel's location
            // relative to the given label.
            hintTooltip.Show(RGLocalization.Localize.sCollapse_steps, collapseStepsLabel, autoSpacingLabel.Location, 800);
        }

        /// <summary>
        /// Expand label - show expand tool tip
        /// </summary>
        private void ShowExpandTooltip(object sender, EventArgs e)
        {
            hintTooltip.Show(RGLocalization.Localize.sExpand_steps, autoSpacingLabel, autoSpacingLabel.Location, 800);
        }

        /// <summary>
        /// Union label - show maximum union distance tool tip
        /// </summary>
        private void ShowUnionTooltip(object sender, EventArgs e)
        {
            hintTooltip.Show(RGLocalization.Localize.sUnion_max_dist, unionLabel, autoSpacingLabel.Location, 800);
        }

        #endregion

        /// <summary>
        /// Gem sizes button click event handler
        /// </summary>
        private void HandleGemSizesClick(object sender, EventArgs e)
        {
            EditGemSizes();
        }

        /// <summary>
        /// Create pave button click event handler
        /// </summary>
        private void HandleGenerateClick(object sender, EventArgs e)
        {
            // Clicks that arrive while isInitializing is true are ignored.
            if (isInitializing)
                return;

            // Generation needs a mesh loaded into the engine; without one the user gets a message
            // box and nothing changes.
            if (advancedPave == null || advancedPave.UserMesh == null)
            {
                MessageBox.Show(RGLocalization.Localize.sPlease_select_objects_to_create_the_pave, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Old editors are disposed before any recompute; prong positions and the editor are
            // rebuilt only when the live update switch is on.
            DisposeEditors();
            if (liveUpdateSwitch.Value)
            {
                ComputeProngPositions(true);
                RefreshEditor();
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Reset pave button click event handler
        /// </summary>
        private void HandleResetClick(object sender, EventArgs e)
        {
            // Reset runs the same steps as generate, but passes false to ComputeProngPositions and
            // ignores the live update switch.
            DisposeEditors();
            ComputeProngPositions(false);
            RefreshEditor();
        }

        /// <summary>
        /// Set array size dialog
        /// </summary>
        private void EditGemSizes()
        {
            // The dialog edits a copy of the list; its GemList replaces gemSizes only after the
            // dialog closes.
            if (gemSizes == null) gemSizes = new List<double>();
            SetGemSizeDlg wndl = new SetGemSizeDlg(gemSizes);
            using (wndl)
            {
                wndl.ShowDialog();
                gemSizes = wndl.GemList;
            }
            gemSizesLabel.Text = string.Empty;
            // An empty list falls back to a single entry taken from the diameter input, so
            // gemSizes always has at least one size afterwards.
            if (gemSizes.Count == 0) gemSizes.Add((double)gemDiameterInput.Value);
            foreach (double d in gemSizes)
                gemSizesLabel.Text += string.Format(StringTable2.ReadString(251837), d);

            // isBusy marks the gem size data as changed.
            isBusy = true;
        }

        /// <summary>
        /// Gem list changed event handler
        /// </summary>
        private void HandleGemListDirty(object sender, EventArgs e)
        {
            isBusy = true;
        }

        /// <summary>
        /// Cancel mesh button click event handler
        /// </summary>
        private void HandleCancelGeneration(object sender, EventArgs e)
        {
            // The progress bar text is set back to its idle text right after the engine is told to
            // cancel.
            advancedPave.CancelGeneration();
            progressBar.Text = idleButtonText;
        }

        /// <summary>
        /// Prong parameters changed event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HandleProngParametersChanged(object sender, ProngParametersArgs e)
        {
            ProngParametersAction onDelegate = new ProngParametersAction(ApplyProngParameters);
            // Invoke runs ApplyProngParameters on the control's UI thread and blocks until it
            // returns, so the caller can raise this event from any thread.
            object invokeObject = this.Invoke(onDelegate, new object[] { e.Parameters });
        }

        /// <summary>
        /// Prong preview size changed event handler
        /// </summary>
        private void HandlePreviewSizeChanged(object sender, System.EventArgs e)
        {
            // isMeshReady is true while ApplyProngParameters writes the inputs, so input changes
            // made there do not resize prongs again.
            if (controlState == null || isMeshReady)
                return;

            RefreshEditor();
            // This preview handler and the final-size handler below differ only in the last flag,
            // true here and false there.
            controlState.ResizeSelectedProngs((double)prongSizeInput.Value, (double)pavilionHeightInput.Value, (double)girdleDiameterInput.Value, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Prong final size changed event handler
        /// </summary>
        private void HandleFinalSizeChanged(object sender, EventArgs e)
        {
            if (controlState == null || isMeshReady)
                return;

            RefreshEditor();
            controlState.ResizeSelectedProngs((double)prongSizeInput.Value, (double)pavilionHeightInput.Value, (double)girdleDiameterInput.Value, false);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Maximum length factor changed event handler
        /// </summary>
        private void HandleMaxLengthChanged(object sender, EventArgs e)
        {
            // The factor goes to the engine only; no redraw or editor refresh happens here.
            if (advancedPave != null)
                advancedPave.SetMaxLegthFactor(maxLengthFactorInput.Value);
        }

        /// <summary>
        /// Border distance changed event handler
        /// </summary>
        private void HandleBorderDistanceChanged(object sender, EventArgs e)
        {
            // ReadSizeInputs refreshes borderDistance and the other cached sizes from the inputs
            // before they are used.
            ReadSizeInputs();
            if (advancedPave != null)
            {
                // Without a pave editor the border change is dropped; otherwise progress starts
                // before the engine recomputes borders.
                if (paveEditor == null) return;

                TryBeginProgress();
                advancedPave.SetDefaultBorderDistance(borderDistance);
            }
        }

        /// <summary>
        /// Separation changed event handler
        /// </summary>
        private void HandleSeparationChanged(object sender, EventArgs e)
        {
            ReadSizeInputs();
            if (advancedPave != null)
            {
                // The same gap value is sent to the engine as separation and to any active
                // generator as its outer offset.
                advancedPave.SetSeparationDistance(gemGapSize);
            }

            if (activeGenerator != null)
                activeGenerator.OuterOffset = gemGapSize;
        }

        /// <summary>
        /// Apply diameter settings
        /// </summary>
        private void HandleGemDiameterChanged(object sender, EventArgs e)
        {
            ReadSizeInputs();
            if (advancedPave == null) return;

            // When equal sizes is checked and the max and min inputs match, both follow the new
            // diameter and the size list is rebuilt, so a single-size range stays single.
            if (equalSizesCheckBox.Checked && gemSpacingInput.Value == gemCountInput.Value)
            {
                gemSpacingInput.Value = gemCountInput.Value = (decimal)defaultGemScale;
                OnSizesListUpdate(null, null);
            }
            if (paveEditor != null && paveEditor.Selected.Count > 0)
            {
                // Only selected nodes are resized, using a radius that is half the diameter; for
                // example, a 1.5 diameter gives 0.75.
                foreach (int id in paveEditor.Selected)
                    advancedPave.ModifyNodeSize(id, defaultGemScale / 2);
            }

            // The generator also gets the radius, not the diameter.
            if (activeGenerator != null)
                activeGenerator.Radius = defaultGemScale / 2;
        }

        /// <summary>
        /// Records update handle
        /// </summary>
        void HandleEditorUpdate(object sender, EventArgs ea)
        {
            if (paveEditor != null)
                paveEditor.Update();

            // Views are redrawn only on every tenth change: calls one to nine just count, the
            // tenth reaches 10, redraws and resets the counter to 0.
            currentPresetIndex++;
            if (currentPresetIndex >= 10)
            {
                RhinoDoc.ActiveDoc.Views.Redraw();
                currentPresetIndex = 0;
            }
        }

        /// <summary>
        /// On set border event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ea"></param>
        void RefreshViewOnUi(object sender, EventArgs ea)
        {
            // Invoke runs paveStyleSet on the UI thread, since the border event can come from
            // another thread.
            this.Invoke(paveStyleSet);
        }

        /// <summary>
        /// Selected geometry event handler
        /// </summary>
        private void HandleGeometrySelected(object sender, GeometryArgs e)
        {
            // A selection that arrives while another one is still being handled only runs a script
            // command and returns, so the selection handling below is not re-entered.
            if (hasPendingKeystroke)
            {
                bool scriptResult = RhinoApp.RunScript(StringTable2.ReadString(46655), false);
                return;
            }

            hasPendingKeystroke = true;
            DisposeEditors();

            Mesh mesh;
            // There are three outcomes. Failed resets the selector. ExistingPave reloads a saved
            // pave. Any other result starts a new pave from the mesh.
            MeshSelectionHelper.SelectionResult result = MeshSelectionHelper.SelectPaveOrMesh(out mesh, out selectedGeometryIds, ref existingPaveObject);
            if (result == MeshSelectionHelper.SelectionResult.Failed)
                geometrySelector.ResetControl();
            else
            {
                if (result == MeshSelectionHelper.SelectionResult.ExistingPave)
                {
                    LoadPaveObject(existingPaveObject);
                    // The existing pave's gem group and the pave object are hidden while the
                    // loaded copy is edited.
                    existingGemGroupIndex = RhinoDoc.ActiveDoc.Groups.Find(existingPaveObject.GemGroupName, true);
                    RhinoDoc.ActiveDoc.Groups.Hide(existingGemGroupIndex);
                    RhinoDoc.ActiveDoc.Objects.Hide(existingPaveObject.Id, true);
                    // Bounds are recomputed only when the border compute check box is on.
                    if (borderComputeCheckBox.Checked)
                        advancedPave.SetBounds();
                }
                else
                {
                    advancedPave.SetMesh(mesh);
                    advancedPave.SetDefaultGemDiameter(defaultGemScale);
                    advancedPave.SetSeparationDistance(gemGapSize);
                    // A fresh mesh starts with a single size, the default diameter, plus the
                    // current gap, border, collapse step, row count and length factor.
                    advancedPave.SetDefaultData(new List<double>() { defaultGemScale }, gemGapSize, borderDistance, collapseStepInput.Value, rowCountInput.Value, maxLengthFactorInput.Value);
                }

                geometrySelector.SetPreview(selectedGeometryIds);
                RefreshEditor();
            }

            // The re-entry flag is cleared on both the failed and the successful path.
            hasPendingKeystroke = false;
        }

        /// <summary>
        /// Update distance dictionary
        /// </summary>
        void LoadBoundaryGrid()
        {
            // The map is replaced before the null check, so a null boundary list leaves the map
            // empty and the grid unchanged.
            boundaryIdMap = new Dictionary<int, Guid>();
            List<Boundary> list = advancedPave.GetBoundaries();
            if (list == null) return;

            gemGrid.Rows.Clear();

            int n = 0;
            foreach (Boundary item in list)
            {
                // Map keys are zero-based row indexes, but the shown number is taken after the
                // increment; for example, the first boundary has key 0 and shows as 1.
                boundaryIdMap.Add(n++, item.Id);
                Object[] obj = {
                     n,
                     item.StoneRad* 2.0,
                     item.DistanceToBord
                    };
                // Each row holds the number, the diameter (twice StoneRad) and the distance to the
                // border.
                int id = gemGrid.Rows.Add(obj);
            }
            gemGrid.Refresh();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copy prong parameters to the size controls
        /// </summary>
        /// <param name="parameters">Prong parameters</param>
        private void ApplyProngParameters(ProngParameters parameters)
        {
            // isMeshReady is held true around the writes, so the size handlers skip them and do
            // not resize prongs back.
            isMeshReady = true;
            pavilionHeightInput.Value = (decimal)parameters.PavillionHeight;
            // The prong size is the pavilion height plus the table height; for example, 0.6 plus
            // 0.4 gives 1.0. The girdle input gets twice RadiusMid.
            prongSizeInput.Value = (decimal)(parameters.PavillionHeight + parameters.TableHeight);
            girdleDiameterInput.Value = (decimal)parameters.RadiusMid * 2;
            isMeshReady = false;
        }

        /// <summary>
        /// Apply preview options to the prong tool
        /// </summary>
        private void ApplyPreviewOptions()
        {
            if (controlState != null)
            {
                // duplicateButton drives SkipFaceNormals and deleteButton drives SkipPlacement.
                controlState.SkipFaceNormals = duplicateButton.Checked;
                controlState.SkipPlacement = deleteButton.Checked;
            }
        }

        /// <summary>
        /// Fill the gem grid grouped by diameter
        /// </summary>
        /// <param name="addDefaultRow">Only add a row with the default values</param>
        private void PopulateGemGrid(bool addDefaultRow = false)
        {
            isAdjustingSize = true;

            if (addDefaultRow)
            {
                // In default mode one row is appended to the existing rows: number 0, the diameter
                // input and the gap input.
                gemGrid.Rows.Add(new object[] { 0, gemDiameterInput.Value, gapInput.Value });
            }
            else
            {
                gemGrid.Rows.Clear();

                // Each group is an array of count, diameter and gap. Diameters are compared for
                // exact equality, so values that differ by any amount get separate rows.
                List<double[]> groups = new List<double[]>();
                foreach (PaveNode node in advancedPave.Nodes)
                {
                    int i = 0;
                    for (; i < groups.Count; i++)
                    {
                        if (node.StoneRadius * 2.0 == groups[i][1])
                        {
                            groups[i][0] = (int)groups[i][0] + 1;
                            break;
                        }
                    }

                    if (i == groups.Count)
                        groups.Add(new double[] { 1.0, node.StoneRadius * 2.0, (double)gapInput.Value });
                }

                foreach (double[] group in groups)
                {
                    gemGrid.Rows.Add(new object[] { group[0], group[1], group[2] });
                }
            }

            gemGrid.Refresh();
        }

        /// <summary>
        /// Copy the default dimensions to the inputs
        /// </summary>
        private void SyncDimensionInputs()
        {
            double gap = gemGapSize, border = borderDistance;
            gemDiameterInput.Value = (decimal)defaultGemScale;
            gapInput.Value = (decimal)gap;
            // The border distance is written into angleInput.
            angleInput.Value = (decimal)border;
        }

        /// <summary>
        /// Build the gem sizes list from the maximum, minimum and step
        /// </summary>
        private void BuildGemSizes()
        {
            gemSizes = new List<double>();

            // gemSpacingInput is read as the maximum and gemCountInput as the minimum; if they are
            // reversed, both the inputs and the locals are swapped.
            double max = (double)gemSpacingInput.Value;
            double min = (double)gemCountInput.Value;
            if (min > max)
            {
                gemCountInput.Value = (decimal)max;
                gemSpacingInput.Value = (decimal)min;
                max = min;
                min = (double)gemCountInput.Value;
            }

            double step = (double)gemSizeInput.Value;
            // If the step count would exceed int.MaxValue, for example with a tiny step, the
            // method returns and gemSizes stays empty.
            if ((max - min) / step > int.MaxValue)
                return;

            gemSizes.Add(max);
            // Bounds closer than 0.025 give a one-size list holding only the maximum.
            if (Math.Abs(max - min) < 0.025)
                return;

            double size = max - step;
            // Sizes go down from the maximum in steps. With max 2.0, min 1.0 and step 0.25, the
            // list is 2.0, 1.75, 1.5, 1.25 and 1.0.
            while (size >= min)
            {
                gemSizes.Add(size);
                size -= step;
            }
        }

        /// <summary>
        /// Method complete generate mesh
        /// Create a new pave object from the generated mesh
        /// </summary>
        private void HandleWorkerComplete(object sender, EventArgs e)
        {
            GeometryUpdateCallback del_workerOut = new GeometryUpdateCallback(EndProgressBar);
            if (advancedPave != null && advancedPave.UserMesh != null)
            {
                // If the first run yields no nodes, the engine is reset, border compute is turned
                // off and triangulation runs again. This path returns before any pave object is
                // built or progress is ended.
                if (isFirstGeneration)
                {
                    isFirstGeneration = false;
                    if (advancedPave.Nodes.Count == 0)
                    {
                        advancedPave.Reset();
                        borderComputeCheckBox.Checked = false;
                        GenerateTriangulation(this, null);
                        return;
                    }
                }
            }
            if (advancedPave != null)
                paveObject = PaveObject.CreatePaveObject(advancedPave, advancedPave.UserMesh);

            if (liveUpdateSwitch.Value && paveObject != null)
                ComputeProngPositions(false);

            // The worker raises this event off the UI thread, so EndProgressBar is marshalled back
            // through Invoke before the views redraw.
            object o = this.Invoke(del_workerOut);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion
    }
}
