/*
 * Builds and displays a cluster setting: a main gem surrounded by rings of smaller gems, held by
 * internal and external prongs. The parameters come from the panel's controls, and the result is
 * shown as a live preview. GetClusterParameters reads the controls into a ClusterParameters
 * object, and SetValuesToUi writes one back. ClusterCompute asks the shared _cluster to rebuild
 * its geometry and then recreates the gumballs the user drags. The two display-conduit handlers
 * size and draw the preview from the same _cluster fields. The tab handlers, the save button and
 * GetPresetPreview switch the gumballs on or off through their Enabled flags, and every path ends
 * with a viewport redraw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RGLocalization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;
using RhinoGold.IXVANOR.Controls.HeadRings;
using RhinoGold.IXVANOR.Controls.Prongs;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Cluster;
using EvroTra.Geometry.Head;
using EvroTra.Geometry.Prongs;
using EvroTra.Gumballs;
using EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.RhinoGoldSettings;
using EvroTra.Rhinocommon;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;

namespace RhinoGold.Comandos.Jewellery.Cluster
{
    public partial class UserControlCluster : RhinoGoldPresetsUserControl
    {
        #region Clustom Methods

        /// <summary>
        /// Show gumballs.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            // Exits early when no gem gumballs exist, so in that case the profile and gold
            // gumballs keep whatever state they had. Gumballs are only shown while the advanced
            // tab is active.
            if (_gemGumball == null)
                return;

            foreach (var gum in _gemGumball)
                gum.Enabled = true;
            if (_profileGumball != null)
                _profileGumball.Enabled = true;
            if (_goldGumball != null)
                _goldGumball.Enabled = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Hide gumballs.
        /// </summary>
        protected override void PresetTabClick()
        {
            // Same early exit as AdvancedTabClick. Leaving for the presets tab disables every
            // gumball so none can be dragged there.
            if (_gemGumball == null)
                return;

            foreach (var gum in _gemGumball)
                gum.Enabled = false;
            if (_profileGumball != null)
                _profileGumball.Enabled = false;
            if (_goldGumball != null)
                _goldGumball.Enabled = false;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Hide gumballs.
        /// </summary>
        protected override void ElementsTabClick()
        {
            // Same as PresetTabClick: on the elements tab all gumballs are disabled.
            if (_gemGumball == null)
                return;

            foreach (var gum in _gemGumball)
                gum.Enabled = false;
            if (_profileGumball != null)
                _profileGumball.Enabled = false;
            if (_goldGumball != null)
                _goldGumball.Enabled = false;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Computes a clustering ring with specified cluster parameters.
        /// </summary>
        private void ClusterCompute(ClusterCompute option)
        {
            // Does nothing until a cluster has been created.
            if (_cluster == null)
                return;
            try
            {
                // Rebuilds the parts selected by the option flags. A DynamicCapException here
                // means the prong caps could not be built with the current settings.
                _cluster.Compute(option, true); 
            }
            catch (DynamicCapException)
            {
                DialogResult result = MessageBox.Show(DynamicCapException.ProngsMessage);
                // Recovers by flattening the caps: cap height is set to 0 and smoothing is turned
                // off for both prong sets. Only the prongs are then recomputed, with the second
                // argument false instead of true. Any other exception still propagates.
                _cluster.Parameters.ExternalProngProperties.CapHeight = 0;
                _cluster.Parameters.ExternalProngProperties.SmoothCap = false;
                _cluster.Parameters.InternalProngProperties.CapHeight = 0;
                _cluster.Parameters.InternalProngProperties.SmoothCap = false;
                _cluster.Compute(EvroTra.Geometry.Cluster.ClusterCompute.Prongs, false);
            }

            // Gem gumballs are rebuilt when none exist yet or when the gems were part of this
            // recompute, so they follow the new gem positions. The gold gumball is handled the
            // same way for the gold rings.
            if (_gemGumball == null || option.HasFlag(EvroTra.Geometry.Cluster.ClusterCompute.Gems))
                GemGumball();
            if (_goldGumball == null || option.HasFlag(EvroTra.Geometry.Cluster.ClusterCompute.GoldRings))
                GoldGumball();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Gets the cluster parameters.
        /// </summary>
        /// <returns></returns>
        private ClusterParameters GetClusterParameters()
        {
            // Returns null unless at least one main gem geometry is selected; only the first
            // selected object is used as the main gem.
            if (_selectMainGemGeometrySelectGeometry.RhinoObjects != null)
            {
                if (_selectMainGemGeometrySelectGeometry.RhinoObjects.Count > 0)
                {
                    ClusterParameters clusterParameters = new ClusterParameters
                    {
                        MainGem = _selectMainGemGeometrySelectGeometry.RhinoObjects[0] as IGem,
                        InternalProngProperties = _internalUserControlProng.GetParameters(),
                        ExternalProngProperties = _externalUserControlProng.GetParameters(),
                        GemParameters =
                        {
                            Size = Convert.ToDouble(numericUpDownGemSize.Value),
                            Height = Convert.ToDouble(numericUpDownGemMaxDepth.Value),
                            Inclination = Convert.ToDouble(numericUpDownGemInclination.Value),
                            Distance = Convert.ToDouble(numericUpDownGemDistanceBetweenGemAndMetal.Value),
                            DistanceBetweenGems =
                                Convert.ToDouble(numericUpDownGemDistanceBetweenGems.Value)
                        },
                    };

                    // Maps the external prong count from its control: 4 gives FourProngs, 5 gives
                    // FiveProngs, and any other value gives SixProngs.
                    int nums = _externalUserControlProng.GetProngsNumber();
                    if (nums == 4)
                        clusterParameters.ProngNumber = ProngConfiguration.FourProngs;
                    else if (nums == 5)
                        clusterParameters.ProngNumber = ProngConfiguration.FiveProngs;
                    else
                        clusterParameters.ProngNumber = ProngConfiguration.SixProngs;

                    // set cluster gem parameters
                    var headRingProp = GetDefaultHeadRingParameters();
                    // Starts with an empty ring list and T = 0; the branch below fills both
                    // depending on whether a cluster already exists.
                    clusterParameters.GemsRingsProperties = new List<HeadRingParameters>();
                    clusterParameters.T = 0;
                    // With an existing cluster, the rings keep their current positions and T is
                    // read from the profile gumball, or stays 0 without one. Only the shared
                    // profile settings are replaced through UpdateClusterParameters. The list
                    // assigned is the cluster's own list object, so the parameters and the cluster
                    // share it.
                    if (_cluster != null)
                    {
                        double t = 0;
                        if (_profileGumball != null)
                            t = _profileGumball.T;
                        clusterParameters.T = t;
                        UpdateClusterParameters(headRingProp);
                        clusterParameters.GemsRingsProperties = _cluster.Parameters.GemsRingsProperties;
                    }
                    else
                    {
                        // Without a cluster, the rings are stacked starting at the gem's girdle
                        // height. Each next ring is shifted by the Y profile factor times the
                        // girdle X size. For example, ZGirdle 0, Y factor 0.5 and XGirdle 4 give
                        // positions 0, 2 and 4 for three rings.
                        var samplePos = _gem.GemSizes.ZGirdle;
                        for (int i = 0; i < numericUpDownGemRingsNumber.Value; i++)
                        {
                            var hrProp = new HeadRingParameters(headRingProp) { Position = samplePos };
                            samplePos += hrProp.YProfileSizeFactor * _gem.GemSizes.XGirdle;
                            clusterParameters.GemsRingsProperties.Add(hrProp);
                        }
                    }

                    // set main gem head ring parameters
                    clusterParameters.MainGemRingParameters = headRinggemSettingsUserControlHeadRingProperties.GetParameters();
                    // The main gem's curve and plane locate its head ring, and the shape is taken
                    // from the head ring control rather than from the rest of the parameters.
                    clusterParameters.MainGemRingParameters.GemCurve = clusterParameters.MainGem.GetCurve();
                    clusterParameters.MainGemRingParameters.GemPlane = clusterParameters.MainGem.GetPlane();
                    clusterParameters.MainGemRingParameters.Shape = headRinggemSettingsUserControlHeadRingProperties.GetShape();
                    var mainPos = clusterParameters.MainGem.GetPavillionZ();
                    // Keeps the current main ring position when a cluster exists. Otherwise it
                    // uses the gem's pavilion Z, with values below 0.1 replaced by 1.5. For
                    // example, a pavilion Z of 0.05 gives 1.5, while 2.3 stays 2.3.
                    clusterParameters.MainGemRingParameters.Position = _cluster != null ? _cluster.GetMainRingPosition() : (mainPos < .1) ? 1.5 : mainPos;

                    return clusterParameters;
                }
            }

            return null;
        }

        /// <summary>
        /// Collects the ring profile settings shared by all gem rings; position is left for the
        /// callers to set per ring.
        /// </summary>
        private HeadRingParameters GetDefaultHeadRingParameters()
        {
            return new HeadRingParameters
            {
                RailDiameter = Convert.ToDouble(numericUpDownGemDiameter.Value),
                XProfileSizeFactor = Convert.ToDouble(numericUpDownGemXFactor.Value),
                YProfileSizeFactor = Convert.ToDouble(numericUpDownGemYFactor.Value),
                ProfileOrientation = Convert.ToDouble(numericUpDownGemOrientation.Value),
                Shape = selectCurveControlHeadRingSelectCurve.BaseCurve
            };
        }

        /// <summary>
        /// Updates gems head ring parameters.
        /// </summary>
        private void UpdateClusterParameters(HeadRingParameters prop)
        {
            // Replaces every ring's parameters with a copy of prop and restores that ring's own
            // position. When gem gumballs exist, the gumball at the same index receives the new
            // values. This indexing needs at least as many gumballs as rings.
            if (_cluster != null)
            {
                for (int i = 0; i < _cluster.Parameters.GemsRingsProperties.Count; i++)
                {
                    var position = _cluster.Parameters.GemsRingsProperties[i].Position;
                    HeadRingParameters temP = new HeadRingParameters(prop) { Position = position };
                    _cluster.Parameters.GemsRingsProperties[i] = temP;
                    if (_gemGumball != null)
                    {
                        _gemGumball[i].SetParameters(temP);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the values to UI.
        /// </summary>
        /// <param name="clusterParameters">The cluster parameters.</param>
        private void SetValuesToUi(ClusterParameters clusterParameters)
        {
            // Set to true to avoid firing "Changed" events
            _isUpdating = true;

            // Each group of controls is filled only when its part of the parameters is present, so
            // missing parts leave the controls unchanged.
            if (clusterParameters.GemParameters != null)
            {
                numericUpDownGemSize.Value = Convert.ToDecimal(clusterParameters.GemParameters.Size);
                numericUpDownGemInclination.Value = Convert.ToDecimal(clusterParameters.GemParameters.Inclination);
                numericUpDownGemMaxDepth.Value = Convert.ToDecimal(clusterParameters.GemParameters.Height);
                numericUpDownGemDistanceBetweenGemAndMetal.Value = Convert.ToDecimal(clusterParameters.GemParameters.Distance);
                numericUpDownGemDistanceBetweenGems.Value = Convert.ToDecimal(clusterParameters.GemParameters.DistanceBetweenGems);
            }

            if (clusterParameters.InternalProngProperties != null)
                _internalUserControlProng.SetValuesToUi(clusterParameters.InternalProngProperties, 0);

            if (clusterParameters.ExternalProngProperties != null)
            {
                // Passes a prong count derived from the configuration: FiveProngs gives 5,
                // FourProngs gives 4, and anything else gives 3.
                int nums = clusterParameters.ProngNumber == ProngConfiguration.FiveProngs ? 5 : clusterParameters.ProngNumber == ProngConfiguration.FourProngs ? 4 : 3;
                _externalUserControlProng.SetValuesToUi(clusterParameters.ExternalProngProperties, nums);
            }

            // The ring count is first taken from GemRingsNumber and then overwritten by the actual
            // list length when the list is not empty. The first ring supplies the profile values
            // shown, since the controls hold one shared profile.
            numericUpDownGemRingsNumber.Value = clusterParameters.GemRingsNumber;
            if (clusterParameters.GemsRingsProperties != null)
            {
                if (clusterParameters.GemsRingsProperties.Count > 0)
                {
                    var prop = clusterParameters.GemsRingsProperties[0];
                    numericUpDownGemRingsNumber.Value = clusterParameters.GemsRingsProperties.Count;
                    numericUpDownGemDiameter.Value = Convert.ToDecimal(prop.RailDiameter);
                    numericUpDownGemXFactor.Value = Convert.ToDecimal(prop.XProfileSizeFactor);
                    numericUpDownGemYFactor.Value = Convert.ToDecimal(prop.YProfileSizeFactor);
                    numericUpDownGemOrientation.Value = Convert.ToDecimal(prop.ProfileOrientation);
                    selectCurveControlHeadRingSelectCurve.BaseCurve = prop.Shape;
                }
            }
            // The main gem ring parameters are passed without a null check, unlike the other
            // groups.
            headRinggemSettingsUserControlHeadRingProperties.SetValuesToUi(clusterParameters.MainGemRingParameters);
            // Cleared again so later control edits raise their handlers normally.
            _isUpdating = false;
        }

        /// <summary>
        /// Gets the materials of the selected cluster object.
        /// </summary>
        private void GetMaterialFromSelection()
        {
            if (_currentClusterObject != null)
            {
                // The Rhino material index must lie between 0 and the document's material count
                // minus 1. Only then is it looked up as a library material id, then as a material,
                // and any failed step leaves the control's material unchanged.
                var rhinoMaterialIndex1 = _currentClusterObject.Attributes.MaterialIndex;
                if (rhinoMaterialIndex1 > -1)
                { 
                    if (rhinoMaterialIndex1 < RhinoDoc.ActiveDoc.Materials.Count)
                    {
                        string materialId;
                        if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(rhinoMaterialIndex1, out materialId))
                        {
                            RhinoGoldMaterial gemMaterial;
                            if (LibraryMaterial.GetMaterialFromId(new Guid(materialId), out gemMaterial))
                                _selectMainGemMaterial.Material = gemMaterial;
                        }
                    }
                }

                // get gems material
                if (_currentClusterObject.GemsGroup != -1)
                {
                    // A GemsGroup of -1 means no gem group. Otherwise the first group member's
                    // material is taken to be the material of all the gems.
                    RhinoObject[] groupObjects = RhinoDoc.ActiveDoc.Groups.GroupMembers(_currentClusterObject.GemsGroup);
                    // get the gem material
                    if (groupObjects != null)
                        if (groupObjects.Any())
                        {
                            var rhinoMaterialIndex2 = groupObjects[0].Attributes.MaterialIndex;
                            if (rhinoMaterialIndex2 > -1)
                            {
                                if (rhinoMaterialIndex2 < RhinoDoc.ActiveDoc.Materials.Count)
                                {
                                    string materialId;
                                    if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(rhinoMaterialIndex2, out materialId))
                                    {
                                        RhinoGoldMaterial gemMaterial;
                                        if (LibraryMaterial.GetMaterialFromId(new Guid(materialId), out gemMaterial))
                                            selectMaterialGemsMaterial.Material = gemMaterial;
                                    }
                                }
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Calculates the bounding box of the cluster preview.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Provides data for the event related to the</param>
        private void ClusterRtDisplayConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Widens the conduit's bounding box to cover every preview part so the viewport does
            // not clip it; null parts and null breps are skipped.
            if (_cluster == null)
                return;


            if (_cluster.MainRailGeometry != null)
                e.IncludeBoundingBox(_cluster.MainRailGeometry.GetBoundingBox(false));
            if (_cluster.InternalProngGeometry != null)
                e.IncludeBoundingBox(_cluster.InternalProngGeometry.GetBoundingBox(false));
            if (_cluster.ExternalProngsGeometry != null)
            {
                foreach (Brep externalProngBrep in _cluster.ExternalProngsGeometry)
                {
                    if ( externalProngBrep!= null)
                        e.IncludeBoundingBox(externalProngBrep.GetBoundingBox(false));
                }
            }
            if (_cluster.GemsRingsGeometry != null)
            {
                foreach (Brep gemRingBrep in _cluster.GemsRingsGeometry)
                { 
                    if (gemRingBrep != null)
                        e.IncludeBoundingBox(gemRingBrep.GetBoundingBox(false));
                } 
            }
            if (_cluster.MainGemProngs != null)
            {
                foreach (Brep mainGemProngBrep in _cluster.MainGemProngs)
                {
                    if (mainGemProngBrep != null)
                        e.IncludeBoundingBox(mainGemProngBrep.GetBoundingBox(false));
                }
            }
            // After all parts are included, the accumulated box is inflated by SBB and included
            // again, so the box extends SBB beyond the geometry in every direction.
            BoundingBox inflatedBox = e.BoundingBox;
            inflatedBox.Inflate(SBB);
            e.IncludeBoundingBox(inflatedBox);
        }

        /// <summary>
        /// This event is raised in real-time rendered viewports when real-time geometric components 
        /// previously added using the DisplayConduit.drawList function should be drawn.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Provides data for the event related to the</param>
        private void ClusterRtDisplayConduitDrawForeground(object sender, DrawEventArgs e)
        {
            // Draws nothing until the cluster has at least one gem.
            if (_cluster == null)
                return;

            if (_cluster.Gems != null)
            {
                if (_cluster.Gems.Count > 0)
                {
                    // Display ClusterObject components
                    ConduitDrawing.Draw(_cluster.MainGemProngs, e, _selectMainGemMaterial.Material.GetDisplayMaterial());
                    // All metal parts share the main gem material's display material. Internal
                    // prongs are placed by InternalProngsTransform, and the gem rings by
                    // GemTransforms.
                    ConduitDrawing.Draw(_cluster.ExternalProngsGeometry, e, _selectMainGemMaterial.Material.GetDisplayMaterial());
                    ConduitDrawing.Draw(_cluster.MainRailGeometry, e, _selectMainGemMaterial.Material.GetDisplayMaterial());
                    ConduitDrawing.Draw(_cluster.InternalProngGeometry, e, _selectMainGemMaterial.Material.GetDisplayMaterial(), _cluster.InternalProngsTransform);
                    // Display each gem
                    ConduitDrawing.Draw(_cluster.GemsRingsGeometry, e, _selectMainGemMaterial.Material.GetDisplayMaterial(), _cluster.GemTransforms);
                    // Draw each gem
                    ConduitDrawing.Draw(_gem.GemMesh, e, _selectMaterialGemsMaterial.Material.GetDisplayMaterial(), _cluster.GemTransforms, true);
                }
            }
        }
        #endregion

        #region Control Events
 
        #region ButtonHelpClick
        /// <summary> 
        /// Handle the event that happens when the user click the help button.  
        /// </summary> 
        private void ButtonHelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("7660");
        }
        #endregion

        #region SelectMainGemGeometrySelectGeometryChanged
        /// <summary>
        /// Handles the event that happens when the user select some geometry
        /// </summary>
        private void SelectGeometryChanged(object sender, GeometryArgs e)
        {
            // Only refreshes the viewports; selecting geometry does not recompute the cluster
            // here.
            RhinoDoc.ActiveDoc.Views.Redraw();
        } 
        #endregion

        #region ButtonSaveClick
        /// <summary>
        /// Handles the Click event of the buttonSave control.
        /// </summary>
        private void ButtonSaveClick(object sender, EventArgs e)
        { 
            // The name prompt starts from the localized command name; an empty result cancels the
            // save.
            string partName = Localize.comCluster;
            InputBox.InputBoxTool(Localize.sSave, Localize.sSelect_a_Name, ref partName);  
            if (string.IsNullOrEmpty(partName))
                return;   
            // A null result means no main gem is selected, and then nothing is saved.
            var clusterParameters = GetClusterParameters();
            if (clusterParameters != null)
            {
                // Presets are stored as name plus ".cl" in the cluster presets folder. An existing
                // file is overwritten only after the user answers Yes.
                string fileName = partName + ".cl";
                if (File.Exists(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPresetsCluster, fileName)))
                {
                    if (MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_a_ring_preset, MessageBoxButtons.YesNo) ==
                        DialogResult.No) return;
                }
                var preview = GetPresetPreview();
                MainGemInformation mgInfo = null;
                // Main gem information is stored only when the main gem is a GemObject; otherwise
                // null is passed to the preset.
                if ((clusterParameters.MainGem) is GemObject)
                    mgInfo = new MainGemInformation(clusterParameters.MainGem as GemObject);
                ClusterPreset clusterPreset = new ClusterPreset(partName, EvroTra.RhinoGoldSettings.Settings.FolderPresetsCluster, preview, clusterParameters, mgInfo);
                clusterPreset.Save();
                // Reloads the presets so the new or overwritten one appears in the list.
                LoadPresets();
            }
        }
        #endregion

        #region Clustom Methods
        /// <summary>
        /// Changes the visibility of the gumball.
        /// </summary>
        private void ChangeVisibility(bool enabled)
        { 
            // Each gumball is checked for null, so this can run before any gumballs exist; the
            // views are redrawn to show the change.
            if (_profileGumball != null)
                _profileGumball.Enabled = enabled;
            if (_goldGumball != null)
                _goldGumball.Enabled = enabled;
            if (_gemGumball != null)
                foreach (var gumball in _gemGumball)
                    if (gumball != null)
                        gumball.Enabled = enabled;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #region GetPresetPreview
        /// <summary>
        /// Gets the preview image when the user save the preset.
        /// </summary>
        private Image GetPresetPreview()
        {  
            // Gumballs are hidden first so they do not appear in the preview image.
            ChangeVisibility(false);
            // The box is built from the same parts as the conduit's box, but without the SBB
            // inflation. With no cluster it stays empty.
            BoundingBox clusterbB = BoundingBox.Empty;
            if (_cluster != null && _cluster.MainRailGeometry != null)
                clusterbB.Union(_cluster.MainRailGeometry.GetBoundingBox(false));
            if (_cluster != null && _cluster.InternalProngGeometry != null)
                clusterbB.Union(_cluster.InternalProngGeometry.GetBoundingBox(false));
            if (_cluster != null && _cluster.ExternalProngsGeometry != null)
            {
                foreach (Brep externalProngBrep in _cluster.ExternalProngsGeometry)
                {
                    if (externalProngBrep != null)
                        clusterbB.Union(externalProngBrep.GetBoundingBox(false));
                }
            }
            if (_cluster != null && _cluster.GemsRingsGeometry != null)
            {
                foreach (Brep gemRingBrep in _cluster.GemsRingsGeometry)
                {
                    if (gemRingBrep != null)
                        clusterbB.Union(gemRingBrep.GetBoundingBox(false));
                }
            }
            if (_cluster != null && _cluster.MainGemProngs != null)
            {
                foreach (Brep mainGemProngBrep in _cluster.MainGemProngs)
                {
                    if (mainGemProngBrep != null)
                        clusterbB.Union(mainGemProngBrep.GetBoundingBox(false));
                }
            }
            Image previewImage = Graphical.GetPreview(clusterbB);
            // Restores the gumballs: they are enabled only when the advanced panel is the selected
            // one, matching the tab handlers.
            ChangeVisibility(tabControlPanelAdvanced == tabControlMain.SelectedPanel);
            return previewImage;
        }
        #endregion
        #endregion

        #region numericUpDownGemInclinationValueChanged
        private void numericUpDownGemInclinationValueChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        #region Dispose

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c>
        /// to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit dispose, not from a finalizer;
            // the base class then releases the rest.
            if (disposing)
            {
                if (_components != null)
                {
                    _components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
