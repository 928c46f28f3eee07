/*
 * Turns a computed pave layout into objects in the active document and runs the interactive node
 * editor for the advanced pave panel. BuildPaveObjects writes gems, and optionally prongs and rail
 * cutters, reusing the members of the existing pave's groups in order before adding new objects,
 * and records the resulting group names on the pave. Grid edits, keyboard shortcuts and drag
 * events from the PaveEditor change the shared advancedPave model and then update or rebuild the
 * editor. TryBeginProgress and EndProgressBar bracket background work by disabling and re-enabling
 * the panel, and RefreshEditor returns early while the progress bar is enabled, so editors are
 * rebuilt only once that work has ended.
 */
namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    using ExtensionLibrary;
    using EvroTra.Geometry.Pave;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using EvroTra;
    using EvroTra.Geometry.Prongs;
    using EvroTra.Materials;
    using EvroTra.Objects;
    using EvroTra.Tools;
    using Rhino;
    using Rhino.Geometry;
    using Rhino.DocObjects;
    using Rhino.DocObjects.Custom;
    using RhinoGold.UI.Controls;

    using RhinoGold.Comandos.Jewellery.ProngEditor;
    using RhinoGold.UI;

    using Icons;

    public partial class AdvancedPaveUserControl : MainRhinoGoldUserControl
    {
        #region CreateObjecs

        /// <summary>
        /// Two attribute sets are read up front: the setting-material attributes go to new gems and
        /// the default-material attributes go to new prongs. iIndexLayer carries one layer index
        /// across both loops.
        /// </summary>
        private void BuildPaveObjects(PaveObject pave)
        {
            List<Guid> lstAllItems = new List<Guid>();
            var DefaultMaterialAtts = EvroTra.Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(RhinoDoc.ActiveDoc);
            var DefaultSettingMaterialAtts = EvroTra.Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(RhinoDoc.ActiveDoc, RhinoGoldMaterialType.Setting);

            List<GemObject> lstGemObjects = pave.AddDefaultGems();

            List<Guid> lstNewGems = new List<Guid>();

            #region UpdateGemObjects

            // Holds the members of the previous gem group, if there is one. Each gem takes the
            // first remaining member, so existing objects are replaced in group order rather than
            // duplicated.
            List<RhinoObject> lstObjects = null;
            if (existingPaveObject != null)
            {
                var grIndex = RhinoDoc.ActiveDoc.Groups.Find(existingPaveObject.GemGroupName, true);
                if (grIndex > -1)
                {
                    lstObjects = RhinoDoc.ActiveDoc.Groups.GroupMembers(grIndex).ToList();
                }
            }

            // Starts as the current layer. After each replacement it takes that object's layer, so
            // gems and prongs added later land on the same layer as the replaced pave.
            int iIndexLayer = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

            foreach (var gem in lstGemObjects)
            {
                if (lstObjects != null && lstObjects.Any())
                {
                    // Makes the old member visible again before its geometry is swapped for the
                    // new gem.
                    RhinoDoc.ActiveDoc.Objects.Show(lstObjects[0], true);
                    bool replaced = RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(lstObjects[0]), gem);
                    iIndexLayer = gem.Attributes.LayerIndex;
                    lstObjects.RemoveAt(0);
                }
                else
                {
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gem);
                    // The same attributes instance serves every new gem, so only the layer is set
                    // on it and a duplicate is passed to each object.
                    DefaultSettingMaterialAtts.LayerIndex = iIndexLayer;
                    var modifiedAtt = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gem.Id, DefaultSettingMaterialAtts.Duplicate(), true);

                    lstNewGems.Add(gem.Id);
                }

                lstAllItems.Add(gem.Id);
            }


            #endregion

            #region GroupGems

            string refNameGem = null;
            try
            {
                // Recovers the reference suffix by dropping the first nine characters of the old
                // gem group name. The finally block falls back to a new Guid string when there is
                // no existing pave or the suffix is empty, and this one suffix then names both the
                // gem group and the rail group.
                refNameGem = existingPaveObject?.GemGroupName?.Substring(9, existingPaveObject.GemGroupName.Length - 9);
            }
            finally
            {
                if (string.IsNullOrEmpty(refNameGem))
                    refNameGem = Guid.NewGuid().ToString();
            }

            var GemGroup = StringTable2.ReadString(251774) + refNameGem;
            // The group is created with all gems only when no group of this name exists yet.
            var gemGroupIndex = RhinoDoc.ActiveDoc.Groups.Find(GemGroup, false);
            if (gemGroupIndex == -1)
                RhinoDoc.ActiveDoc.Groups.Add(GemGroup, lstAllItems);


            // Example: an old group of 3 members and 5 gems gives 3 replacements and 2 new gems.
            // Since 5 > 2, the 2 new ones join the existing group. With no old group all 5 are
            // new, the counts match, and the group created above already holds them.
            if (lstGemObjects.Count > lstNewGems.Count)
            {
                gemGroupIndex = RhinoDoc.ActiveDoc.Groups.Find(GemGroup, false);
                RhinoDoc.ActiveDoc.Groups.AddToGroup(gemGroupIndex, lstNewGems);
            }

            pave.GemGroupName = GemGroup;

            #endregion

            #region prongs

            // Prongs are written only when live update is on and a prong list exists. They follow
            // the same replace-then-add scheme as the gems, using the old prong group.
            if (liveUpdateSwitch.Value)
            {              
                if (prongList != null)
                {
                    #region UpdateObjects
                    List<Guid> lstObj = new List<Guid>();
                    List<RhinoObject> lstObjects1 = null;
                    if (existingPaveObject != null)
                    {
                        var grIndex = RhinoDoc.ActiveDoc.Groups.Find(existingPaveObject.ProngGroupName, true);
                        if (grIndex > -1)
                        {
                            lstObjects1 = RhinoDoc.ActiveDoc.Groups.GroupMembers(grIndex).ToList();
                        }
                    }

                    List<Guid> lstItemProngs = new List<Guid>();

                    foreach (var prong in prongList)
                    {
                        // Prongs whose Brep() returns null are skipped, so lstItemProngs can be
                        // shorter than prongList.
                        var pr = prong.Brep();
                        if (pr != null)
                        {
                            ProngObject item = new ProngObject(pr, prong.Parameters, pave.Id);

                            if (lstObjects1 != null && lstObjects1.Any())
                            {
                                RhinoDoc.ActiveDoc.Objects.Show(lstObjects1[0], true);
                                bool replaced = RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(lstObjects1[0]), item);
                                iIndexLayer = item.Attributes.LayerIndex;
                                lstObjects1.RemoveAt(0);
                            }
                            else
                            {
                                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(item, item.BrepGeometry);
                                DefaultMaterialAtts.LayerIndex = iIndexLayer;
                                var modifiedAtt = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(item.Id, DefaultMaterialAtts.Duplicate(), true);

                                lstObj.Add(item.Id);
                            }

                            lstItemProngs.Add(item.Id);
                        }
                    }

                    #endregion

                    #region GroupProngs

                    string refNameProng;
                    // For prongs the suffix follows the first eleven characters and is parsed as a
                    // Guid. A new Guid is used when there is no existing pave or the suffix is
                    // empty.
                    refNameProng = existingPaveObject?.ProngGroupName?.Substring(11, existingPaveObject.ProngGroupName.Length - 11);
                    var refName = existingPaveObject == null || string.IsNullOrEmpty(refNameProng)
                        ? Guid.NewGuid()
                        : new Guid(refNameProng);
                    var ProngGroup = StringTable2.ReadString(251793) + refName;


                    var Prongindex = RhinoDoc.ActiveDoc.Groups.Find(ProngGroup, false);
                    if (Prongindex == -1)
                        RhinoDoc.ActiveDoc.Groups.Add(ProngGroup, lstItemProngs);

                    // Compares against the full prongList count, which includes prongs skipped for
                    // a null Brep. When any prong was a replacement, the newly added prongs join
                    // the existing group.
                    if (prongList.Count > lstObj.Count)
                    {
                        gemGroupIndex = RhinoDoc.ActiveDoc.Groups.Find(ProngGroup, false);
                        RhinoDoc.ActiveDoc.Groups.AddToGroup(gemGroupIndex, lstObj);
                    }

                    pave.ProngGroupName = ProngGroup;

                    #endregion
                }
            }

            #endregion

            #region sift

            // Rail cutters are computed on demand when none are cached, then each Brep is added as
            // a plain object. They are grouped under a name built from the gem suffix refNameGem.
            if (railsSwitch.Value)
            {
                if(railBreps == null)
                    ComputeRailCutters();
                if (railBreps != null)
                {
                    List<Guid> lstSifts = new List<Guid>();
                    foreach (var Brep in railBreps)
                    {
                        Guid idSift = RhinoDoc.ActiveDoc.Objects.AddBrep(Brep);
                        lstSifts.Add(idSift);
                    }

                    #region group Sifts
                    var RailsGroup = StringTable2.ReadString(251816) + refNameGem;
                    RhinoDoc.ActiveDoc.Groups.Add(RailsGroup, lstSifts);
                    pave.RailsGroupName = RailsGroup;

                    #endregion

                    // The rail shape name and the width and height inputs are stored on the pave
                    // alongside the rail group name.
                    pave.RailShape = railCurveSelector.BaseCurve.Name;
                    pave.RailX = (double)railWidthInput.Value;
                    pave.RailY = (double)railHeightInput.Value;
                }
            }
            #endregion

        }

        /// <summary>
        /// Maps the clicked row to a boundary node and selects that boundary's nodes in the editor.
        /// Header clicks (row -1) and rows without a mapped node are ignored.
        /// </summary>
        private void OnGridRowSelected(object sender, DataGridViewCellEventArgs e)
        {
            if(boundaryIdMap == null)
                return;
            if (e.RowIndex == -1 || e.RowIndex > gemGrid.RowCount) return;
            if (!boundaryIdMap.ContainsKey(e.RowIndex)) return;

            var node = boundaryIdMap[e.RowIndex];

            if (paveEditor != null) paveEditor.Selected = advancedPave.GetBoundsNodes(node);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isAdjustingSize)
            {
                isAdjustingSize = true;
                return;
            }

            if (boundaryIdMap == null)
                return;
            if (!boundaryIdMap.ContainsKey(e.RowIndex)) return;
            var node = boundaryIdMap[e.RowIndex];

            // Column 1 holds a diameter, which is halved into a radius, and column 2 holds a
            // height. For example, 1.2 and 0.8 call GenerateBoundary(node, 0.6, 0.8, false). If
            // either cell fails to parse, the model is left unchanged.
            double radius;
            var test = double.TryParse(gemGrid[1, e.RowIndex].Value.ToString(), out radius);
            if (!test) return;

            double height;
            test = double.TryParse(gemGrid[2, e.RowIndex].Value.ToString(), out height);
            if (!test) return;

            // Editors are dropped before the boundary changes and rebuilt by RefreshEditor
            // afterwards.
            if (paveEditor != null)
                DisposeEditors();

            if (advancedPave != null)
            {
                if(advancedPave.GetBoundaries().Count > 0)
                    advancedPave.GenerateBoundary(node, radius / 2, height, false);
            }

            RefreshEditor();
        }

        /// <summary>
        /// Deletes every object in the existing pave's prong, gem and rail groups, so
        /// existingPaveObject must be set.
        /// </summary>
        private void DeleteGroupObjects()
        {
            EvroTra.Tools.Objects.DeleteGroupItems(existingPaveObject.ProngGroupName);
            EvroTra.Tools.Objects.DeleteGroupItems(existingPaveObject.GemGroupName);
            EvroTra.Tools.Objects.DeleteGroupItems(existingPaveObject.RailsGroupName);
        }

        /// <summary>
        /// The progress bar is disabled before RefreshEditor runs, because RefreshEditor returns
        /// early while it is enabled. Any exception while repopulating the gem grid is caught, so
        /// the controls below are still re-enabled.
        /// </summary>
        private void EndProgressBar()
        {
            progressBar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
            progressBar.Enabled = false;
            progressBar.Value = 0;
            progressBar.TextVisible = false;
            try
            {
                PopulateGemGrid(false);
            }
            catch (Exception)
            {
            }
            actionGroupPanel.Enabled = true;
            optionsTabControl.Enabled = true;
            previewButton.Enabled = true;
            RefreshEditor();
        }
        #endregion

        #region Events Interpolation

        /// <summary>
        /// Rebuilds the PaveEditor on the current advancedPave, unhooking the old editor's handlers
        /// first so they do not stay attached to a disposed editor. When gem selection is locked,
        /// the prong mouse tool is activated instead, created once from the user mesh, and the node
        /// editor is not enabled here.
        /// </summary>
        private void RefreshEditor()
        {
            if (progressBar.Enabled)
                return;

            if (paveEditor != null)
            {
                paveEditor.MoveNode -= OnMoveNode;
                paveEditor.MoveNodes -= OnMoveNodes;
                paveEditor.Dispose();
            }

            paveEditor = new PaveEditor(ref advancedPave);
            paveEditor.MoveNode += OnMoveNode;
            paveEditor.MoveNodes += OnMoveNodes;

            if (isGemsSelectionLocked)
            {
                if (controlState == null && advancedPave != null && advancedPave.UserMesh != null)
                    controlState = new ProngMouseTool(prongList, advancedPave.UserMesh, false);
                if (controlState != null)
                {
                    controlState.SetActive(true);
                    controlState.HasToDrawProngs = true;
                }
            }
            else
                paveEditor.Enabled = true;
            rhinoHook?.Enable(true);
        }

        /// <summary>
        /// Returns false while a generator runs or the panel is closing. Otherwise it clears the
        /// cached prongs and rails so they are recomputed, disables the hook and the controls, and
        /// shows a marquee. EndProgressBar undoes these steps.
        /// </summary>
        private bool TryBeginProgress()
        {           
            if (activeGenerator != null || isClosing) return false;
            prongList = null;
            railBreps = null;
            rhinoHook.Enable(false);
            progressBar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            progressBar.Enabled = true;
            progressBar.Text = clickToPauseText;
            progressBar.TextVisible = true;
            actionGroupPanel.Enabled = false;
            optionsTabControl.Enabled = false;
            previewButton.Enabled = false;
            return true;
        }

        /// <summary>
        /// Tears down the node editor and the prong tool and sets both to null, since other methods
        /// test them for null. The Rhino hook is disabled only when a node editor existed.
        /// </summary>
        private void DisposeEditors()
        {
            if (paveEditor != null)
            {
                rhinoHook.Enable(false);
                paveEditor.MoveNode -= OnMoveNode;
                paveEditor.MoveNodes -= OnMoveNodes;
                paveEditor.Enable(false);
                paveEditor.Dispose();
                paveEditor = null;
            }
            if (controlState != null)
            {
                controlState.SetActive(false);
                controlState.Dispose();
                controlState=null;
            }
        }

        /// <summary>
        /// A single-node drag moves that node in the model and redraws the editor.
        /// </summary>
        private void OnMoveNode(object sender, NewPositionEventArgs e)
        {
            advancedPave.MoveNode(e.Node, e.Position);
            if (paveEditor != null)
                paveEditor.Update();
        }

        private void OnMoveNodes(object sender, TranslationEventArgs e)
        {
            // The translation applied to every selected node is the drag's end point minus its
            // start point.
            advancedPave.MoveNodes(e.Selected, e.End - e.Initial);
            if (paveEditor != null)
                paveEditor.Update();
        }

        /// <summary>
        /// Rebuilds the model from a stored pave. The stored radii are doubled into diameters for
        /// AddNodes, and the first stored gem size becomes the default scale, which requires
        /// GemSize to be non-empty. Events are subscribed last, after the inputs are synced.
        /// </summary>
        private void LoadPaveObject(PaveObject pave)
        {
            var mesh = (pave.Geometry as Mesh);
            gemSizes = new List<double>(pave.GemSize);
            advancedPave = new AdvancedPave(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane(),pave.InitialMesh, mesh,
                pave.Radius, pave.Gap, gemSizes, pave.DistToBord);
            advancedPave.AddNodes(pave.Nodes, pave.Radius.Select(r => r * 2).ToList());
            
            gemGapSize = pave.Gap;
            defaultGemScale = gemSizes.First();
            borderDistance = pave.DistToBord;
            SyncDimensionInputs();
            autoModeCheckBox.Checked = true;
            advancedPave.SetDefaultData(gemSizes, gemGapSize, borderDistance, collapseStepInput.Value, rowCountInput.Value, maxLengthFactorInput.Value);
            SubscribeEvents();
        }

        private void InitializeControls()
        {
            InitializeComponent();
            ApplyLocalizedText();
            // The maxima are raised to decimal.MaxValue so that large entered values are not
            // clamped.
            gemDiameterInput.Maximum = decimal.MaxValue;
            gapInput.Maximum = decimal.MaxValue;
            angleInput.Maximum = decimal.MaxValue;
            rowCountInput.Value = 30;
            collapseStepInput.Value = 60;
            maxLengthFactorInput.Value = 0.37;
            paveColors = new PaveColors();
            paveStyleSet = new ColorRefreshHandler(LoadBoundaryGrid);
            // This subscribes to a static event on the ProngMouseTool type, not to an instance.
            ProngMouseTool.ParametersChanged += HandleProngParametersChanged;
        }
        private void OnExpandStepsChanged(object sender, EventArgs e)
        {
            if (advancedPave != null) advancedPave.ExpandSteps = rowCountInput.Value;
        }

        private void ReadSizeInputs()
        {
            defaultGemScale = (double) gemDiameterInput.Value;
            gemGapSize = (double)gapInput.Value;
            // The angle input is read into borderDistance.
            borderDistance = (double)angleInput.Value;
        }

        /// <summary>
        /// Acts only while isBusy is set and clears the flag afterwards, so a pending size change
        /// is applied once. When equal sizes is checked, the size list is rebuilt first.
        /// </summary>
        private void OnSizesListUpdate(object sender, EventArgs e)
        {
            if (isBusy)
            {
                if (equalSizesCheckBox.Checked)
                    BuildGemSizes();

                advancedPave.SetSizesList(gemSizes);
                isBusy = false;
            }
        }

        /// <summary>
        /// Node keyboard editing, ignored when there is no user mesh, when gem selection is locked,
        /// or when no editor exists.
        /// </summary>
        private void OnEditorKeyDown(object sender, EvroTra.Tools.KeyDownEvents e)
        {
            if (advancedPave == null || advancedPave.UserMesh == null)
                return;
            if(isGemsSelectionLocked)
                return;
            if (paveEditor == null)
                return;

            if (paveEditor.Selected.Count>0)
            {
                if (e.Key == Keys.Add || e.Key == Keys.Oemplus || e.Key == Keys.Up)
                {
                    RunBackgroundWork();
                    foreach (var item in paveEditor.Selected)
                    {
                        // Each selected node grows by 0.05; for example, 0.50 becomes 0.55.
                        var Radius = advancedPave.Nodes[item].StoneRadius;
                        Radius += 0.05;
                        advancedPave.ModifyNodeSize(item, Radius);
                    }
                }
                else if (e.Key == Keys.Subtract || e.Key == Keys.OemMinus || e.Key == Keys.Down)
                {
                    RunBackgroundWork();
                    foreach (var item in paveEditor.Selected)
                    {
                        // A node shrinks by 0.05 only if the result stays positive. A radius of
                        // 0.04 would become -0.01, so it is left unchanged.
                        var Radius = advancedPave.Nodes[item].StoneRadius;
                        Radius -= 0.05;
                        if (Radius > 0)
                            advancedPave.ModifyNodeSize(item, Radius);
                    }
                }
                else if (e.Key == Keys.Delete)
                {
                    // Delete clears the selection and updates the editor without calling
                    // RunBackgroundWork.
                    advancedPave.DeleteNodes(paveEditor.Selected);
                    paveEditor.Selected.Clear();
                    paveEditor.Update();
                }
                else if (e.Key == Keys.L)
                {
                    RunBackgroundWork();
                    advancedPave.LockNodes(paveEditor.Selected);
                    paveEditor.Selected.Clear();
                }
                else if (e.Key == Keys.U)
                {
                    RunBackgroundWork();
                    advancedPave.UnlockNodes(paveEditor.Selected);
                    paveEditor.Selected.Clear();
                }
            }
            else
            {
                // With nothing selected, plus or up starts an interactive picker that adds nodes
                // using the current diameter and gap inputs. The editors are disposed while it
                // runs and rebuilt afterwards unless the panel is closing, and a non-null
                // activeGenerator makes TryBeginProgress refuse in the meantime.
                if (e.Key == Keys.Add || e.Key == Keys.Oemplus || e.Key == Keys.Up)
                {
                    RunBackgroundWork();
                    DisposeEditors();
                    if (activeGenerator == null)
                    {
                        activeGenerator = new PaveNodePicker(advancedPave, (double)gemDiameterInput.Value, (double)gapInput.Value);
                        activeGenerator.RunPicker();
                        activeGenerator.Dispose();
                        activeGenerator = null;
                        if (!isClosing)
                            RefreshEditor();
                    }
                }
            }

            // The views are redrawn after any handled or unhandled key.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion
    }
}
