/*
 * Moves cluster parameters into the panel's inputs, draws the current cluster as a viewport
 * preview, and saves the current settings as a named preset with a thumbnail. LoadParameters
 * raises isSettingValues while it writes to the inputs and clears it at the end.
 * OnCalculateBoundingBox and CreatePreviewImage gather the same set of parts: rail, internal
 * prongs, external prongs, gem rings and main gem prongs, skipping any that are null. RefreshClick
 * saves by calling ReadClusterParameters and CreatePreviewImage. CreatePreviewImage switches the
 * gumballs off for the capture and then restores them according to the selected tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Extension_Library;
using Icons;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Cluster;
using EvroTra.Geometry.Head;
using EvroTra.Geometry.Prongs;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;

namespace RhinoGold.Comandos.Jewellery.Cluster
{
    public partial class UserControlCluster : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Asigna los valores de ClusterParameters a los Numeric
        /// </summary>
        private void LoadParameters(ClusterParameters clusterParam)
        {
            // isSettingValues stays true for every write below, including the head ring values,
            // and is reset only on the last line.
            isSettingValues = true;
            // A null clusterParam or a missing section skips that block, and those controls keep
            // their current values.
            if (clusterParam?.GemParameters != null)
            {
                gemSizeInput.EnsureValue(Convert.ToDecimal(clusterParam.GemParameters.Size));
                inclinationInput.EnsureValue(Convert.ToDecimal(clusterParam.GemParameters.Inclination));
                heightInput.EnsureValue(Convert.ToDecimal(clusterParam.GemParameters.Height));
                distanceInput.EnsureValue(Convert.ToDecimal(clusterParam.GemParameters.Distance));
                distanceBetweenGemsInput.EnsureValue(Convert.ToDecimal(clusterParam.GemParameters.DistanceBetweenGems));
            }

            if (clusterParam?.InternalProngProperties != null)
            {
                internalProngControl.SetValuesToUi(clusterParam.InternalProngProperties, 0);
            }

            if (clusterParam?.ExternalProngProperties != null)
            {
                // The external prong control receives a configuration index: Star maps to 5,
                // Diamond to 4, and any other configuration to 3. For example, a Diamond cluster
                // calls SetValuesToUi with 4.
                var prongsIndex = clusterParam.ProngNumber == ProngConfiguration.Star
                    ? 5
                    : clusterParam.ProngNumber == ProngConfiguration.Diamond
                        ? 4
                        : 3;
                // The null-conditional call means nothing happens when externalProngControl is
                // null.
                externalProngControl?.SetValuesToUi(clusterParam.ExternalProngProperties, prongsIndex);
            }

            // The inputs hold one set of ring values, which is read from the first ring. The gem
            // count input is set to the number of ring entries, so six rings give 6.
            if (clusterParam?.GemsRingsProperties != null && clusterParam.GemsRingsProperties.Count > 0)
            {
                gemCountInput.EnsureValue(Convert.ToDecimal(clusterParam.GemsRingsProperties.Count));
                var ringParams = clusterParam.GemsRingsProperties[0];
                gemCountInput.EnsureValue(Convert.ToDecimal(clusterParam.GemsRingsProperties.Count));
                railDiameterInput.EnsureValue(Convert.ToDecimal(ringParams.RailDiameter));
                xProfileSizeInput.EnsureValue(Convert.ToDecimal(ringParams.XProfileSizeFactor));
                yProfileSizeInput.EnsureValue(Convert.ToDecimal(ringParams.YProfileSizeFactor));
                profileOrientationInput.EnsureValue(Convert.ToDecimal(ringParams.ProfileOrientation));
                shapeSelector.BaseCurve = ringParams.Shape;
            }
            // This runs even when clusterParam is null, and in that case null is passed to
            // SetValuesToUi.
            headRingProperties.SetValuesToUi(clusterParam?.MainGemRingParameters);
            isSettingValues = false;
        }

        /// <summary>
        /// Set the shape of the gems rings
        /// </summary>
        private void ApplyRingParameters(HeadRingParameters ringShape)
        {
            // Each ring entry is replaced by a new HeadRingParameters built from ringShape, and
            // only the old Position is carried over. As a result every ring takes the same shape
            // settings but keeps its own place. Nothing happens when there is no cluster.
            if (cluster != null)
            {
                for (var i = 0; i < cluster.Parameters.GemsRingsProperties.Count; i++)
                {
                    var ringParams = cluster.Parameters.GemsRingsProperties[i];
                    var pos = ringParams.Position;
                    ringParams = new HeadRingParameters(ringShape) { Position = pos };
                    cluster.Parameters.GemsRingsProperties[i] = ringParams;
                    // Gumballs are matched to rings by index and receive the same new object.
                    // Rings beyond the end of the gumball list are updated without a gumball.
                    if (ringGumballs != null && i < ringGumballs.Count)
                        ringGumballs[i].SetParameters(ringParams);
                }
            }
        }

        /// <summary>
        /// Grows the display conduit's box so that it contains every cluster part that exists and
        /// the preview is not clipped.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (cluster == null)
                return;
            if (cluster.MainRailGeometry != null)
                e.IncludeBoundingBox(cluster.MainRailGeometry.GetBoundingBox(false));
            if (cluster.InternalProngGeometry != null)
                e.IncludeBoundingBox(cluster.InternalProngGeometry.GetBoundingBox(false));
            if (cluster.ExternalProngsGeometry != null)
            {
                foreach (var brep in cluster.ExternalProngsGeometry)
                {
                    if (brep != null)
                        e.IncludeBoundingBox(brep.GetBoundingBox(false));
                }
            }

            if (cluster.GemsRingsGeometry != null)
            {
                foreach (var brep in cluster.GemsRingsGeometry)
                {
                    if (brep != null)
                        e.IncludeBoundingBox(brep.GetBoundingBox(false));
                }
            }

            if (cluster.MainGemProngs != null)
            {
                foreach (var brep in cluster.MainGemProngs)
                {
                    if (brep != null)
                        e.IncludeBoundingBox(brep.GetBoundingBox(false));
                }
            }
            // After the parts are added, the accumulated box is copied, inflated by DefaultGemSize
            // in every direction and added back. With DefaultGemSize 1, for example, a box
            // spanning 0 to 10 on X grows to span -1 to 11.
            var box = e.BoundingBox;
            box.Inflate(DefaultGemSize);
            e.IncludeBoundingBox(box);
        }

        /// <summary>
        /// Nothing is drawn unless the cluster material resolves to a display material and the
        /// cluster holds at least one gem.
        /// </summary>
        private void DrawClusterPreview(object sender, DrawEventArgs e)
        {
            var material = clusterMaterialSelector.Material;
            var displayMaterial = material?.GetDisplayMaterial();
            if (displayMaterial == null || cluster?.Gems == null || cluster.Gems.Count <= 0)
                return;
            GeometryDrawer.DrawObjects(cluster.MainGemProngs, e, displayMaterial);
            GeometryDrawer.DrawObjects(cluster.ExternalProngsGeometry, e, displayMaterial);
            GeometryDrawer.DrawObjects(cluster.MainRailGeometry, e, displayMaterial);
            // Internal prongs are drawn with InternalProngsTransform. The rings and the single gem
            // mesh both use the GemTransforms list.
            GeometryDrawer.DrawObjects(cluster.InternalProngGeometry, e, displayMaterial, cluster.InternalProngsTransform);
            GeometryDrawer.DrawObjects((ICollection<Brep>)cluster.GemsRingsGeometry, e, displayMaterial, cluster.GemTransforms);
            GeometryDrawer.DrawObjects(gem.GemMesh, e, gemMaterialSelector.Material.GetDisplayMaterial(), cluster.GemTransforms, true);
        }

        /// <summary>
        /// Save a ClusterPreset with the current gemstone cluster parameters configurations.
        /// </summary>
        internal override void RefreshClick()
        {
            // The name field is prefilled with the localized cluster label. An empty name ends the
            // save before any parameters are read.
            var file = Localize.comCluster;
            InputBox.InputBoxTool(Localize.sSave, Localize.sSelect_a_Name, ref file);

            if (string.IsNullOrEmpty(file))
                return;
            var parameters = ReadClusterParameters();
            if (parameters != null)
            {
                // The file name is the entered name plus a suffix read from the string table, and
                // the file is placed in the cluster presets folder.
                var filePreset = file + StringTable2.ReadString(40753);
                var path = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsCluster, filePreset);
                // If a preset with that name already exists the user must confirm. Choosing No
                // returns and leaves the existing file unchanged.
                if (System.IO.File.Exists(path))
                {
                    var result = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
                        Localize.sOverride_a_ring_preset, MessageBoxButtons.YesNo);
                    if (result == DialogResult.No) return;
                }

                var image = CreatePreviewImage();
                MainGemInformation gemInformation = null;
                // Gem information is attached only when the main gem is a GemObject; otherwise the
                // preset is created with null.
                if (parameters.MainGem is GemObject)
                {
                    var mainGem = (GemObject)parameters.MainGem;
                    gemInformation = new MainGemInformation(mainGem);
                }
                var clusterPreset = new ClusterPreset(file, RhinoGoldSettings.Settings.FolderPresetsCluster, image, parameters, gemInformation);
                clusterPreset.Save();
                // The preset list is reloaded after the save.
                LoadPresets();
            }
        }

        protected override void OnHelpClick()
        {
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(53520));
        }

        /// <summary>
        /// Return the image preview of the cluster
        /// </summary>
        private Image CreatePreviewImage()
        {
            // The gumballs are disabled before the capture so they are left out of the image.
            // Afterwards they are re-enabled only if the advanced tab panel is the selected one.
            SetGumballsEnabled(false);
            // The box starts empty and Union widens it with each non-null part. Unlike the
            // conduit's box, no DefaultGemSize margin is added here.
            var bb = BoundingBox.Empty;
            if (cluster.MainRailGeometry != null)
                bb.Union(cluster.MainRailGeometry.GetBoundingBox(false));
            if (cluster.InternalProngGeometry != null)
                bb.Union(cluster.InternalProngGeometry.GetBoundingBox(false));
            if (cluster.ExternalProngsGeometry != null)
            {
                foreach (var brep in cluster.ExternalProngsGeometry)
                {
                    if (brep != null)
                        bb.Union(brep.GetBoundingBox(false));
                }
            }

            if (cluster.GemsRingsGeometry != null)
            {
                foreach (var brep in cluster.GemsRingsGeometry)
                {
                    if (brep != null)
                        bb.Union(brep.GetBoundingBox(false));
                }
            }

            if (cluster.MainGemProngs != null)
            {
                foreach (var brep in cluster.MainGemProngs)
                {
                    if (brep != null)
                        bb.Union(brep.GetBoundingBox(false));
                }
            }
            var bitmapImage = Graphical.GetConduitObjectsPreview(bb, true);
            SetGumballsEnabled(tabControlPanelAdvanced == tabControl.SelectedPanel);
            return bitmapImage;
        }

        /// <summary>
        /// Enable/Disable the gumballs
        /// </summary>
        private void SetGumballsEnabled(bool enable)
        {
            // Each gumball that exists is toggled, and null entries in ringGumballs are skipped.
            if (curveGumball != null)
                curveGumball.Enabled = enable;
            if (ringGumball != null)
                ringGumball.Enabled = enable;
            if (ringGumballs != null)
            {
                foreach (var gum in ringGumballs)
                {
                    if (gum != null)
                        gum.Enabled = enable;
                }
            }
            // Every call redraws all views of the active document, so the new gumball state shows
            // at once.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// A change in geometry selection refreshes the labels and then redraws the views.
        /// </summary>
        private void OnGeometrySelectionChanged(object sender, GeometryArgs e)
        {
            UpdateLabels();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base Dispose
            // runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
