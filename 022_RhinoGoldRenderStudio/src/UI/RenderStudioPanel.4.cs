/*
 * Restores saved render settings into the active Rhino document, mirrors them onto the panel's
 * controls, and pushes later control changes back into the document. LoadRenderSettings first
 * switches the display to raytraced, then restores the ground plane's state, material and texture
 * size, the sun's state and position, and a background environment, and finally queues
 * ApplySafeFrame. The texture-size handler saves its value under the same key that
 * LoadRenderSettings reads, so the setting carries over to the next load. The altitude and azimuth
 * handlers both rebuild the sun position from the two controls together.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using System.Threading.Tasks;
using System.Linq;
using RhinoGoldRenderStudio.Kernel;
using RhinoGoldRenderStudio.Kernel.Materials;
using EmbeddedStrings;
using IXVANOR;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Instrumentation;

namespace RhinoGoldRenderStudio.UI
{
    public partial class RenderStudioPanel : UserControl
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if the managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void LoadRenderSettings()
        {
            RenderTools.SetDisplayMode(RenderTools.DisplayMode.Raytraced, false);
            var groundPlaneSetting = (IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8872)));
            // A missing setting (null) leaves the ground plane on; it is turned off only when the
            // stored text equals string 957. The sunlight setting below follows the same rule.
            RhinoDoc.ActiveDoc.GroundPlane.Enabled = (groundPlaneSetting == null || groundPlaneSetting != EmbeddedStringTable.ReadString(957));
            this.groundPlaneCheckBox.Checked = RhinoDoc.ActiveDoc.GroundPlane.Enabled;
            if (RhinoDoc.ActiveDoc.GroundPlane.Enabled)
            {
                var groundMaterialPath = IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8189));
                // The saved path is used only if the file still exists; otherwise a ground
                // material is picked from those that MaterialTools lists.
                if (string.IsNullOrEmpty(groundMaterialPath) || !System.IO.File.Exists(groundMaterialPath))
                {
                    var groundMaterialPaths = MaterialTools.GetMaterialPaths(MaterialType.Ground);
                    if (groundMaterialPaths != null && groundMaterialPaths.Any())
                    {
                        // The entry whose name matches string 8952 is preferred. If no entry
                        // matches, or its file is gone, the first listed entry is used.
                        foreach (var e1 in groundMaterialPaths)
                        {
                            if (e1.Name != EmbeddedStringTable.ReadString(8952))
                                continue;
                            groundMaterialPath = e1.FilePath;
                            break;
                        }
                        if (string.IsNullOrEmpty(groundMaterialPath) || !System.IO.File.Exists(groundMaterialPath))
                            groundMaterialPath = groundMaterialPaths[0].FilePath;
                    }
                }
                // If no usable file was found, the material, the texture size and the slider are
                // all left untouched.
                if (System.IO.File.Exists(groundMaterialPath))
                {
                    var renderMaterialIndex = MaterialTools.GetRenderMaterialIndex(groundMaterialPath);
                    var num = 0;
                    // RenderMaterials is walked by position to reach the index returned for the
                    // file. If no position matches, MaterialInstanceId keeps its previous value.
                    foreach (var renderMaterial in RhinoDoc.ActiveDoc.RenderMaterials)
                    {
                        if (num == renderMaterialIndex)
                        {
                            RhinoDoc.ActiveDoc.GroundPlane.MaterialInstanceId = renderMaterial.Id;
                            break;
                        }
                        ++num;
                    }
                    var groundTextureSize = brightnessSliderItem.Value;
                    var groundPlaneTextureSize = IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8977));
                    if (!string.IsNullOrEmpty(groundPlaneTextureSize))
                    {
                        // If the text can't be parsed, TryParse sets the value to 0, so "12" gives
                        // 12 but "abc" gives 0. An empty setting keeps the slider's current value.
                        int.TryParse(groundPlaneTextureSize, out groundTextureSize);
                    }
                    brightnessSliderItem.Value = groundTextureSize;
                }
            }
            RhinoDoc.ActiveDoc.GroundPlane.ShadowOnly = false;
            this.shadowOnlyCheckBox.Checked = RhinoDoc.ActiveDoc.GroundPlane.ShadowOnly;
            var sunlightState = IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8915));
            RhinoDoc.ActiveDoc.Lights.Sun.Enabled = sunlightState == null || sunlightState != EmbeddedStringTable.ReadString(957);
            // The sun is placed from the current azimuth knob and altitude slider values, in that
            // order.
            RhinoDoc.ActiveDoc.Lights.Sun.SetPosition(Convert.ToDouble(this.azimuthKnob.Value), Convert.ToDouble(this.altitudeSlider.Value));
            this.sunSwitch.Value = RhinoDoc.ActiveDoc.Lights.Sun.Enabled;
            var environmentDirectory = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), EmbeddedStringTable.ReadString(9008));
            if (System.IO.Directory.Exists(environmentDirectory))
            {
                // Only the first file matching the pattern, searched through all subfolders, is
                // applied as the background.
                var files = System.IO.Directory.GetFiles(environmentDirectory, EmbeddedStringTable.ReadString(9077), System.IO.SearchOption.AllDirectories);
                if (files.Any())
                {
                    RenderTools.SetEnvironment(files[0], RenderTools.EnvironmentType.Background);
                }
            }
            // ApplySafeFrame is queued on the caller's synchronization context, so it runs later
            // on that thread rather than inside this method. This needs a synchronization context
            // on the calling thread.
            var taskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            new TaskFactory(taskScheduler).StartNew<bool>(new Func<bool>(ApplySafeFrame));
        }
        private void OnTextureSizeChanged(object sender, EventArgs e)
        {
            // Both dimensions take the same slider value, so the texture is always square.
            RhinoDoc.ActiveDoc.GroundPlane.TextureSize = new Vector2d(brightnessSliderItem.Value, brightnessSliderItem.Value);
            // Invariant culture keeps the saved text in a form that int.TryParse in
            // LoadRenderSettings can read back.
            bool flag = IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8977), brightnessSliderItem.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
        private void OnAltitudeChanged(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Lights.Sun.SetPosition(Convert.ToDouble(this.azimuthKnob.Value), Convert.ToDouble(this.altitudeSlider.Value));
            // Refresh repaints the slider so it shows the new value straight away.
            this.altitudeSlider.Refresh();
        }
        private void OnAzimuthChanged(object sender, ValueChangedEventArgs e)
        {
            RhinoDoc.ActiveDoc.Lights.Sun.SetPosition(Convert.ToDouble(this.azimuthKnob.Value), Convert.ToDouble(this.altitudeSlider.Value));
            this.azimuthKnob.Refresh();
        }
    }
}
