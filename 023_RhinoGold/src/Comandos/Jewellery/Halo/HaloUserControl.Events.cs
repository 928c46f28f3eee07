/*
 * Event handlers for the halo dialog. Each UI change reads parameters from the controls, rebuilds
 * the halo geometry, refreshes the HaloPreview display and pushes a duplicate of the parameters
 * onto ParameterHistory. The shared isSyncing flag makes handlers return early while controls are
 * being set from code. A null halo means no usable rail has been chosen yet, so most handlers stop
 * there. HandleGeometrySelection builds the halo from a selected gem or a closed planar curve and
 * resets history. InitializeHalo sets up the dialog, hooks display events and, when a HaloObject
 * is preselected, builds the halo from a duplicate of its parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Icons;
using DevComponents.DotNetBar;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using Rhino.UI;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Halo;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Jewellery.Halo
{
    public partial class HaloUserControl : RhinoGoldPresetsUserControl
    {
        #region Private functions

        /// <summary>
        /// Applies a complete parameter set by recomputing both body and prongs, reloading the
        /// controls from the current history entry, then regenerating the preview and its rail and
        /// channel profile. It pushes nothing to history. UpdateChannelCurve is called before
        /// ChangeRailProfile, which receives channelCurve.
        /// </summary>
        private void ApplyParameters(HaloParametersChannel parameters)
        {
            halo.Parameters = parameters;
            halo.Compute();
            halo.ComputeProngs();
            LoadFromChannel(ParameterHistory.Current);

            PreviewDisplayControl.Parameters = halo.Parameters;
            PreviewDisplayControl.Generate();

            UpdateChannelCurve();

            PreviewDisplayControl.ChangeRailProfile(RailCurve, channelCurve);
        }

        /// <summary>
        /// Rebuilds the hidden gem preview from the current head parameters
        /// </summary>
        private void ReplaceGemPreview()
        {
            // Removes the previous preview gem so only one exists at a time. It was hidden when
            // added, and is shown again before it is deleted.
            if (SourceGem != null)
            {
                RhinoDoc.ActiveDoc.Objects.Show(SourceGem, true);
                RhinoDoc.ActiveDoc.Objects.Delete(SourceGem, true);
            }

            // The gem template is picked by head shape and girdle X value, and it takes the
            // material chosen in materialSelect.
            var gem = Kernel.LibraryGemTemplates.GetGem(halo.Parameters.Head.Shape, halo.Parameters.Head.Girdle.XGirdle);
            SourceGem = new GemObject(gem, gem.GemMesh);
            Kernel.LibraryMaterial.SetRhinoGoldMaterial(materialSelect.Material, SourceGem);

            // The gem is added to the document and then hidden, so it exists as a document object
            // without being drawn as a normal object.
            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(SourceGem);
            RhinoDoc.ActiveDoc.Objects.Hide(SourceGem, true);
        }



        #endregion

        #region Events

        /// <summary>
        /// Toggles lockObjectsButton. While it is checked, OnProngValueChanged copies a changed
        /// inner or outer prong value into its partner control.
        /// </summary>
        private void OnMirrorButtonClick(object sender, EventArgs e)
        {
            lockObjectsButton.Checked = !lockObjectsButton.Checked;
        }

        #region UI

        /// <summary>
        /// Full rebuild from the controls that leaves the gem preview alone. It does nothing while
        /// isSyncing is set, before a halo exists, or when ReadParameters yields null.
        /// </summary>
        private void RefreshFromControls(object sender, EventArgs e)
        {
            if (isSyncing || halo == null)
                return;

            var p = ReadParameters();
            if (p == null)
                return;
            // halo gets a new HaloParametersChannel built from p, while the preview is handed p
            // itself. The preview is regenerated only if it does not already hold that same
            // object.
            halo.Parameters = new HaloParametersChannel(p);
            halo.Compute();
            if (PreviewDisplayControl != null && !ReferenceEquals(PreviewDisplayControl.Parameters, p))
            {
                PreviewDisplayControl.Parameters = p;
                PreviewDisplayControl.Generate();
            }

            UpdateGemSummary();
            PushParameters(halo.Parameters.Duplicate());
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same sequence as RefreshFromControls, plus ReplaceGemPreview, so the hidden gem is
        /// rebuilt from the new head parameters. The rail selection events route here.
        /// </summary>
        private void RebuildWithGemPreview(object sender, EventArgs e)
        {
            if (!isSyncing)
            {
                if (halo != null)
                {
                    var p = ReadParameters();
                    if (p == null) return;
                    halo.Parameters = new HaloParametersChannel(p);
                    halo.Compute();

                    ReplaceGemPreview();

                    if (PreviewDisplayControl != null && !ReferenceEquals(PreviewDisplayControl.Parameters, p))
                    {
                        PreviewDisplayControl.Parameters = p;
                        PreviewDisplayControl.Generate();
                    }

                    UpdateGemSummary();
                    PushParameters(halo.Parameters.Duplicate());
                    Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
        }

        //link inner and outer prong values
        private void OnProngValueChanged(object sender, EventArgs e)
        {
            // Only the prongs are recomputed here (ComputeProngs rather than Compute), so prong
            // edits skip the body rebuild.
            if (!isSyncing)
            {
                if (halo != null)
                {
                    HaloParametersChannel parameters;
                    // Mirroring needs the sender to be a NumericUpDown. Calls with a null sender,
                    // such as those from OnGeometryValuesChanged, skip straight to the recompute.
                    if (lockObjectsButton.Checked)
                    {
                        var numBox = sender as NumericUpDown;
                        if (numBox != null)
                        {
                            // isSyncing is raised while the partner is set, so any handler in this
                            // file fired by that change returns early instead of recomputing
                            // mid-copy.
                            isSyncing = true;
                            var name = numBox.Name;
                            // The sender's name is compared with strings read from the string
                            // table. The first match copies one control's value into its partner,
                            // and a box whose name matches none is left unmirrored.
                            if (name == StringTable2.ReadString(190078))
                                OuterProngTableHeight.Value = InnerProngTableHeight.Value;
                            else if (name == StringTable2.ReadString(190119))
                                InnerProngTableHeight.Value = OuterProngTableHeight.Value;
                            else if (name == StringTable2.ReadString(190162))
                                OuterProngDiameter.Value = InnerProngDiameter.Value;
                            else if (name == StringTable2.ReadString(190207))
                                InnerProngDiameter.Value = OuterProngDiameter.Value;
                            else if (name == StringTable2.ReadString(190254))
                                OuterProngCapHeight.Value = InnerProngCapHeight.Value;
                            else if (name == StringTable2.ReadString(190301))
                                InnerProngCapHeight.Value = OuterProngCapHeight.Value;
                            else if (name == StringTable2.ReadString(190350))
                                InnerProngGemInset.Value = OuterGemInset.Value;
                            else if (name == StringTable2.ReadString(190399))
                                OuterGemInset.Value = InnerProngGemInset.Value;
                            isSyncing = false;
                        }
                    }

                    parameters = ReadParameters();
                    if (parameters == null)
                        return;

                    halo.Parameters = new HaloParametersChannel(parameters);
                    halo.ComputeProngs();

                    if (PreviewDisplayControl != null && !ReferenceEquals(PreviewDisplayControl.Parameters, parameters))
                    {
                        PreviewDisplayControl.Parameters = parameters;
                        PreviewDisplayControl.Generate();
                    }

                    PushParameters(halo.Parameters.Duplicate());
                    Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }

        }

        #endregion

        /// <summary>
        /// A newly chosen channel profile triggers a full refresh without rebuilding the gem.
        /// </summary>
        private void OnProfileSelected(object sender, GeometryArgs e)
        {
            RefreshFromControls(null, null);
        }

        /// <summary>
        /// The event's own arguments are dropped, and geometrySelector is passed as the sender.
        /// </summary>
        private void OnGeometrySelectorChanged(object sender, GeometryArgs e)
        {
            HandleGeometrySelection(geometrySelector, null);
        }

        /// <summary>
        /// Changes the selected curve
        /// </summary>
        private void HandleGeometrySelection(object sender, GeometryArgs e)
        {
            // Only a selection of exactly one object is accepted. A gem supplies its curve and
            // plane normal. A plain curve is duplicated, reversed when Flip is set, and discarded
            // unless it is both closed and planar.
            var rhinoObject = geometrySelector.RhinoObjects;
            isUpdatingSelection = false;
            if (rhinoObject != null && rhinoObject.Any() && rhinoObject.Count == 1)
            {
                // RailCurve is cleared first, so an object that is neither a gem nor a curve
                // leaves it null, and the selector is then reset.
                RailCurve = null;
                var obj = rhinoObject.ElementAt(0);
                if (obj is IGem)
                {
                    mainGem = obj as IGem;
                    RailCurve = mainGem?.GetCurve()?.DuplicateCurve();
                }
                else if (obj.Geometry is Rhino.Geometry.Curve)
                {
                    mainGem = null;
                    RailCurve = (obj.Geometry as Rhino.Geometry.Curve).DuplicateCurve();
                    if (geometrySelector.Flip)
                        RailCurve.Reverse();

                    if (!RailCurve.IsPlanar() || !RailCurve.IsClosed)
                        RailCurve = null;
                }

                if (RailCurve != null)
                {
                    var p = ReadParameters();
                    if (p != null)
                    {
                        // With a gem, the halo normal follows the gem plane's normal. With a plain
                        // curve, p.Normal stays as read from the controls.
                        if (mainGem != null)
                            p.Normal = mainGem.GetPlane().Normal;

                        // If ReadParameters returns null, halo keeps its previous value, which may
                        // be null, hence the null-conditional calls below.
                        halo = new EvroTra.Geometry.Halo.Halo(p);
                    }

                    ChannelProfileSelector.ChannelProfile = halo?.Parameters?.Channel?.Profile;
                    halo?.Compute();

                    PreviewMesh = null;
                    // The preview is created once and then reused. Subscribing only at creation
                    // keeps OnPreviewParametersChanged from being attached more than once here.
                    if (PreviewDisplayControl == null)
                    {
                        PreviewDisplayControl = new HaloPreview();
                        PreviewDisplayControl.OnAdvancedHaloChanged += OnPreviewParametersChanged;
                    }

                    PreviewDisplayControl.Parameters = ReadParameters();
                    UpdateChannelCurve();

                    // The preview receives its own duplicate of RailCurve rather than the instance
                    // held by the control.
                    PreviewDisplayControl.ChangeRailProfile(RailCurve.DuplicateCurve(), channelCurve);
                    PreviewDisplayControl.PreviewHaloRailDir(true);
                }
                else
                    geometrySelector.ResetControl();

                if (tabControl.SelectedPanel == tabControlPanelAdvanced)
                {
                    PreviewDisplayControl?.PreviewHaloRailDir(true);
                }
                else
                {
                    PreviewDisplayControl?.PreviewHaloRailDir(true);
                }

            }

            // ElementsTabClick is called unless the advanced tab is the selected one.
            if (tabItemAdvanced != tabControl.SelectedTab)
                ElementsTabClick();

            UpdateGemSummary();
            // History restarts on every selection change, with the new halo's parameters as its
            // first entry when a halo exists.
            ParameterHistory.Reset();
            if (halo != null)
                PushParameters(halo.Parameters.Duplicate());
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Unlocks the objects held by the selector. Only when a preview mesh exists is it deleted,
        /// the selector IDs cleared, the rail direction preview turned off and halo dropped.
        /// </summary>
        private void ReleaseGeometrySelection(object sender, EventArgs e)
        {
            if (geometrySelector.RhinoObjects == null)
                return;

            foreach (var id in geometrySelector.ObjectsID)
                RhinoDoc.ActiveDoc.Objects.Unlock(id, true);

            if (PreviewMesh != null)
            {
                RhinoDoc.ActiveDoc.Objects.Delete(PreviewMesh.Id, true);
                PreviewMesh = null;
                geometrySelector.SetObjectsIDs(new List<Guid>());
                PreviewDisplayControl.PreviewHaloRailDir(false);

                halo = null;
            }
        }

        /// <summary>
        /// Rail selection changes, like clearing the rail below, rebuild everything including the
        /// gem preview.
        /// </summary>
        private void OnRailSelectionChanged(object sender, GeometryArgs e)
        {
            RebuildWithGemPreview(null, null);
        }

        private void OnRailSelectionCleared(object sender, GeometryArgs e)
        {
            RebuildWithGemPreview(null, null);
        }

        /// <summary>
        /// Routed through OnProngValueChanged with a null sender, so no inner/outer mirroring takes
        /// place.
        /// </summary>
        private void OnGeometryValuesChanged(object sender, GeometryArgs e)
        {
            OnProngValueChanged(null, null);
        }

        /// <summary>
        /// Handles edits made inside the preview. The controls are reloaded first, even when halo
        /// is null. The halo is then rebuilt from the preview's parameters and a history entry is
        /// added.
        /// </summary>
        private void OnPreviewParametersChanged(object sender, EventArgs e)
        {
            LoadFromChannel(PreviewDisplayControl.Parameters);
            if (halo == null || PreviewDisplayControl.Parameters == null)
                return;

            halo.Parameters = new HaloParametersChannel(PreviewDisplayControl.Parameters);
            halo.Compute();
            UpdateChannelCurve();
            PreviewDisplayControl.ChangeRailProfile(RailCurve, channelCurve);
            UpdateGemSummary();
            PushParameters(halo.Parameters.Duplicate());
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region Windows

        /// <summary>
        /// Prepares the dialog
        /// </summary>
        private void InitializeHalo(object sender, EventArgs e)
        {
            // The panels are selected one after another, leaving the elements panel active.
            tabControl.SelectedPanel = tabControlPanelPresets;
            tabControl.SelectedPanel = tabControlPanelAdvanced;
            tabControl.SelectedPanel = tabControlPanelElements;

            SetElementsFolder(StringTable2.ReadString(40360));

            ApplyIconImages();

            // Falls back to the library's first metal material when no default metal is
            // configured.
            GemMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial ?? Kernel.LibraryMaterial.GetFirstMetalMaterial();

            // Hooks the display pipeline events used to draw the halo preview and to include it in
            // bounding box and zoom extents calculations.
            DisplayPipeline.PostDrawObjects += OnDraw;
            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateHaloBoundingBox;


            advancedTabControl.SelectedTab = elementsTab;
            advancedTabControl.SelectedTab = advancedTab;

            // Only the first selected HaloObject is used, and the editable Halo is built from a
            // duplicate of its parameters.
            foreach (var hObj in RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false))
            {
                var halo = hObj as HaloObject;
                if (halo is null)
                    continue;
                this.halo = new EvroTra.Geometry.Halo.Halo(halo.Parameters.Duplicate());
                break;
            }

            // Without a selected halo, geometry preselected in Rhino is loaded into the selector.
            // Otherwise the existing halo object is hidden, the controls are filled from its
            // parameters, and the preview is built on its stored rail.
            if (this.halo is null)
                geometrySelector.LoadRhinoPreSelectedGeometry(null, true);
            else
            {
                RhinoDoc.ActiveDoc.Objects.Hide(HaloObjectId, true);

                LoadFromChannel(halo.Parameters);
                halo.Compute();

                PreviewDisplayControl = new HaloPreview() { Parameters = halo.Parameters };
                UpdateChannelCurve();
                PreviewDisplayControl.ChangeRailProfile(halo.Parameters.Rail, channelCurve);
                PreviewDisplayControl.PreviewHaloRailDir(tabControl.SelectedPanel == tabControlPanelAdvanced);
                PreviewDisplayControl.OnAdvancedHaloChanged += OnPreviewParametersChanged;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }

            // When editing an existing halo object, its metal material becomes GemMaterial and its
            // first gem's material is shown in materialSelect. The range check rejects indices
            // outside the document's material table, for example -1.
            if (HaloObjectId != Guid.Empty)
            {
                if (RhinoDoc.ActiveDoc.Objects.Find(HaloObjectId) is HaloObject hObj)
                {
                    var materialIndex = hObj.Attributes.MaterialIndex;
                    if (materialIndex > -1 && materialIndex < RhinoDoc.ActiveDoc.Materials.Count)
                    {
                        if (Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(materialIndex, out var stringMaterialId))
                            Kernel.LibraryMaterial.GetMaterialFromId(new Guid(stringMaterialId), out GemMaterial);
                    }

                    if (hObj.GemIds != null && hObj.GemIds.Any())
                    {
                        var rhObj = RhinoDoc.ActiveDoc.Objects.Find(hObj.GemIds[0]);
                        if (rhObj != null)
                            if (Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(rhObj.Attributes.MaterialIndex, out var stringMaterialId))
                            {
                                var materialId = new Guid(stringMaterialId);
                                if (Kernel.LibraryMaterial.GetMaterialFromId(materialId, out var rhinoGoldMaterial))
                                {
                                    materialSelect.Material = rhinoGoldMaterial;
                                }
                            }
                    }
                }

                UpdateGemSummary();
                // Editing an existing halo opens the dialog on the advanced tab.
                tabControl.SelectedTab = tabItemAdvanced;
            }
        }

        #endregion
    }
}
