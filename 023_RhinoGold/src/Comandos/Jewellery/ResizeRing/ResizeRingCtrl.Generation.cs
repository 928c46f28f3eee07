/*
 * Supplies the working logic of a ring resize panel. When automatic finger mode is on, a centre
 * point and finger width are read from `layers` and the resulting fit is pushed into both the
 * input controls and the on-screen gizmo held by `uiManager`. Generation takes a size interval
 * from the target region, between the sizes chosen in the two combos, disables the panel and hands
 * the work to a `BackgroundWorker`. The single-size path asks for a save path first; the
 * multi-size path goes straight to a layer-based state object. Preview drawing uses per-object
 * display materials built from the source and target selections. Status and progress calls coming
 * from worker threads are marshalled onto the UI thread through `Invoke`.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevComponents.Editors;

using Icons;

using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;

using RhinoGold.UI.Controls;

using RGLocalization;

using EvroTra;
using EvroTra.Geometry;

namespace RhinoGold.Comandos.Jewellery.ResizeRing
{
    using Material = Rhino.DocObjects.Material;
    public partial class ResizeRingCtrl : MainRhinoGoldUserControl
    {
        #region Events/Handlers
        /// <summary>
        /// Turning the switch on disables manual source input in both the selector and the gizmo.
        /// The source radius then comes from half the finger width returned by
        /// `layers.GetCenterPoint`, while the target radius and angle keep the user's values. For
        /// example, a width of 17 gives `RadiusSource` 8.5.
        /// </summary>
        private void OnAutoFingerChanged(object sender, EventArgs e)
        {
            sourceRingSelector.Enabled = !centerSwitch.Value;
            uiManager.EnableSource(!centerSwitch.Value);

            if (centerSwitch.Value)
            {
                var scaleData = new RingFitParams
                {
                    CenterFingerPt = layers.GetCenterPoint(out double fWidth),
                    AngleFixed = Rhino.RhinoMath.ToRadians(Convert.ToDouble(angleInput.Value)),
                    RadiusSource = fWidth * 0.5,
                    RadiusTarget = targetRingSelector.GetRadius()
                };

                // `LoadFitParams` runs first because `PushFitToGizmo` reads `angleInput` and
                // builds its labels from the selectors, so the gizmo shows the values just loaded.
                LoadFitParams(scaleData);
                PushFitToGizmo(scaleData);
            }

            // The redraw runs whether the switch was turned on or off, so the viewport reflects
            // the new enabled state either way.
            RhinoDoc.ActiveDoc.Views.Redraw();

        }
        /// <summary>
        /// Shared handler for events whose only effect is a viewport repaint.
        /// </summary>
        private void RedrawViews(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        /// <summary>
        /// Each geometry gets the override material when one is passed. Otherwise it uses the
        /// material stored under its object id, or a fresh default-material `DisplayMaterial` when
        /// the id is absent. An `InvalidOperationException` raised while iterating ends drawing for
        /// this call without reaching the caller.
        /// </summary>
        private static void DrawGeometries(List<Tuple<GeometryBase, Guid>> geometries, IReadOnlyDictionary<Guid, DisplayMaterial> materials, DrawEventArgs e, DisplayMaterial material = null)
        {
            if (geometries == null)
                return;

            try
            {
                foreach (var tuple in geometries)
                {
                    var objID = tuple.Item2;
                    var displayMaterial = material ??
                                          (materials.ContainsKey(objID)
                                              ? materials[objID]
                                              : new DisplayMaterial(Material.DefaultMaterial));

                    GeometryDrawer.DrawGeometry(tuple.Item1, e, displayMaterial);
                }
            }
            catch (InvalidOperationException)
            {
            }
        }
        /// <summary>
        /// The initial folder is the document path when set, otherwise the desktop. Returns the
        /// chosen file name with ".3dm" removed (so "band.3dm" becomes "band"), or null when the
        /// dialog is not confirmed with OK.
        /// </summary>
        private static string PromptSavePath()
        {
            var folder = string.IsNullOrEmpty(RhinoDoc.ActiveDoc.Path)
                ? Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)
                : RhinoDoc.ActiveDoc.Path;
            var name = Path.GetFileNameWithoutExtension(RhinoDoc.ActiveDoc.Path);

            var saveFileDialog = new SaveFileDialog
                                 {
                                     InitialDirectory = folder,
                                     OverwritePrompt = true,
                                     FileName = name,
                                     Filter = "Rhino Files(*.3dm)|*.3dm",
                                 };

            var ret = saveFileDialog.ShowDialog();
            if (ret != DialogResult.OK)
                return null;

            folder = saveFileDialog.FileName?.Replace(".3dm", string.Empty);

            return !string.IsNullOrEmpty(folder) ? folder : null;
        }
        /// <summary>
        /// The interval is a list of size-name/value pairs between the target and source combo
        /// texts. A null or empty interval returns before `SetBusyState(true)`, so the panel stays
        /// usable. A checked `targetRadio` (the layers option) selects multi-size generation;
        /// otherwise single-size generation runs.
        /// </summary>
        private void GenerateSizes()
        {
            var scaleInterval = targetRingSelector.GetRegion().GetInterval(targetValueLabel.Text, sourceValueLabel.Text);

            if (scaleInterval == null || !scaleInterval.Any())
                return;

            var regionName = targetRingSelector.GetRegion().Name;
            SetBusyState(true);

            if (targetRadio.Checked)
                StartMultiSizeGeneration(scaleInterval, regionName);
            else
                StartSingleSizeGeneration(scaleInterval, regionName);
        }

        /// <summary>
        /// If the save dialog is cancelled, this method re-enables the panel itself, since
        /// `GenerateSizes` already disabled it. The counters are set before the worker starts. The
        /// step handler receives the worker, the chosen path and the layer prefix as a tuple
        /// argument.
        /// </summary>
        private void StartSingleSizeGeneration(IList<KeyValuePair<string, double>> pairs, string layerPrefix)
        {
            var state = new ResizeWorkState { owner = this, pairs = pairs };

            var folderLocation = PromptSavePath();
            if (folderLocation == null)
            {
                SetBusyState(false);
                return;
            }

            state.totalCount = state.pairs.Count;
            state.progressIndex = 0;

            var worker = new BackgroundWorker { WorkerSupportsCancellation = true };
            worker.DoWork += state.OnResizeStep;
            worker.RunWorkerCompleted += state.OnResizeWorkCompleted;
            worker.RunWorkerAsync(new Tuple<BackgroundWorker, string, string>(worker, folderLocation, layerPrefix));
        }

        /// <summary>
        /// No save path is needed here. The state object carries the layer prefix and its own
        /// `Random` instance, and the worker is started without an argument.
        /// </summary>
        private void StartMultiSizeGeneration(IList<KeyValuePair<string, double>> pairs, string layerPrefix)
        {
            var state = new LayerWorkState
                        {
                            pairs = pairs,
                            owner = this,
                            layerPrefix = layerPrefix,
                            random = new Random()
                        };

            var worker = new BackgroundWorker { WorkerSupportsCancellation = true };
            worker.DoWork += state.DoWorkLayers;
            worker.RunWorkerCompleted += state.OnLayersCompleted;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// With `angleSwitch` on, each preview geometry replaces the document object whose id it
        /// carries; only `Brep` and `Mesh` previews are replaced and other types are skipped. With
        /// it off, previews are added as new objects and the originals remain.
        /// </summary>
        private void ApplyGeneratedObjects()
        {
            if (angleSwitch.Value)
            {
                foreach (var tuple in layers.PreviewGeometries)
                {
                    if (tuple.Item1 is Brep brep)
                        RhinoDoc.ActiveDoc.Objects.Replace(tuple.Item2, brep);
                    else if (tuple.Item1 is Mesh mesh)
                        RhinoDoc.ActiveDoc.Objects.Replace(tuple.Item2, mesh);
                }
            }
            else
            {
                foreach (var tuple in layers.PreviewGeometries)
                    RhinoDoc.ActiveDoc.Objects.Add(tuple.Item1);
            }
        }

        /// <summary>
        /// Selected objects implementing `IRing` or `IRhinoGoldObject` go to `sourceSelector` and
        /// all others go to `targetSelector`. A selector is only overwritten when its list is
        /// non-empty, so an empty group leaves that selector's previous ids in place. The change
        /// handler is then raised with `sourceSelector` as sender and null args.
        /// </summary>
        private void ClassifySelectedObjects()
        {
            var doc = RhinoDoc.ActiveDoc;
            var typeOfRhinoObjects = doc?.Objects.GetSelectedObjects(false, false)?.ToList();
            if (typeOfRhinoObjects == null)
                return;

            var RGObjs = new List<Guid>();
            var othrObjs = new List<Guid>();

            foreach (RhinoObject ro in typeOfRhinoObjects)
            {
                if (ro is EvroTra.Objects.IRing)
                    RGObjs.Add(ro.Id);
                else if (ro is EvroTra.Objects.IRhinoGoldObject)
                    RGObjs.Add(ro.Id);
                else
                    othrObjs.Add(ro.Id);
            }

            if (RGObjs.Any()) sourceSelector.SetObjectsIDs(RGObjs);
            if (othrObjs.Any()) targetSelector.SetObjectsIDs(othrObjs);
            OnGeometrySelectionChanged(sourceSelector, null);
        }

        /// <summary>
        /// Nothing starts while `layers` reports busy. The views are redrawn once immediately and
        /// again when the worker completes, so the preview refreshes both before and after
        /// computing.
        /// </summary>
        private void StartRingsWorker()
        {
            if (layers.IsBusy)
                return;

            var worker = new BackgroundWorker();
            worker.DoWork += OnComputeWork;
            worker.RunWorkerCompleted += (sender, e) => RhinoDoc.ActiveDoc.Views.Redraw();
            worker.RunWorkerAsync();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Both dictionaries are rebuilt from scratch on every call, source objects first and then
        /// target objects. Preview materials copy each object's own material, while display
        /// materials are copies made 0.8 transparent. An id seen twice keeps its first entry.
        /// </summary>
        private void BuildDisplayMaterials()
        {
            previewMaterials = new Dictionary<Guid, DisplayMaterial>();
            displayMaterials = new Dictionary<Guid, DisplayMaterial>();

            foreach (var previewMeshes in sourceSelector.RhinoObjects)
            {
                if (!previewMaterials.ContainsKey(previewMeshes.Id))
                    previewMaterials.Add(previewMeshes.Id,
                                          new DisplayMaterial(previewMeshes.GetMaterial(true)));
                if (!displayMaterials.ContainsKey(previewMeshes.Id))
                    displayMaterials.Add(previewMeshes.Id, new DisplayMaterial(previewMeshes.GetMaterial(true)) );

                displayMaterials.Last().Value.Transparency = 0.8;
            }

            foreach (var previewMeshes in targetSelector.RhinoObjects)
            {
                if (!previewMaterials.ContainsKey(previewMeshes.Id))
                    previewMaterials.Add(previewMeshes.Id,new DisplayMaterial(previewMeshes.GetMaterial(true)));

                if (!displayMaterials.ContainsKey(previewMeshes.Id))
                    displayMaterials.Add(previewMeshes.Id,  new DisplayMaterial(previewMeshes.GetMaterial(true)) );

                displayMaterials.Last().Value.Transparency = 0.8;
            }
        }

        /// <summary>
        /// Snapshot of the current UI state: the centre comes from the gizmo plane origin and the
        /// angle is converted from degrees to radians.
        /// </summary>
        private RingFitParams CaptureFitParams()
            => new RingFitParams
            {
                CenterFingerPt = uiManager.Plane.Origin,
                AngleFixed = Rhino.RhinoMath.ToRadians(Convert.ToDouble(angleInput.Value)),
                RadiusSource = sourceRingSelector.GetRadius(),
                RadiusTarget = targetRingSelector.GetRadius()
            };

        /// <summary>
        /// The figure after "=" is the diameter, twice the radius; for example, radius 8.5 shows as
        /// 17.
        /// </summary>
        private string FormatSourceLabel() => $"{sourceRingSelector.GetRegion().Name} ({sourceRingSelector.GetSize()} = {sourceRingSelector.GetRadius() * 2})";

        private string FormatTargetLabel() => $"{targetRingSelector.GetRegion().Name} ({targetRingSelector.GetSize()} = {targetRingSelector.GetRadius() * 2})";

        /// <summary>
        /// Calls from worker threads are re-invoked on the UI thread. Passing true disables the
        /// inputs and buttons and shows the progress bar; false reverses this. The bar text is
        /// reset to the cancel hint in both cases.
        /// </summary>
        private void SetBusyState(bool disable)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool>( SetBusyState ), disable);
            }
            else
            {
                sourceGroup.Enabled = !disable;
                tabs.Enabled = !disable;
                angleGroup.Enabled = !disable;
                cancelButton.Enabled = !disable;
                okButton.Enabled = !disable;
                helpButton.Enabled = !disable;
                sourceSelector.Enabled = !disable;
                targetSelector.Enabled = !disable;
                progressBar.Visible = disable;
                progressBar.Text = RGLocalization.Localize.sClickToCancel;
            }
        }

        private void StyleControls()
        {
            ThemeColors.SetForegroundColor(angleLabel);
            ThemeColors.SetForegroundColor(targetLabel);
            ThemeColors.SetForegroundColor(sourceLabel);
            ThemeColors.SetForegroundColor(targetRadio);
            ThemeColors.SetForegroundColor(sourceRadio);
            ThemeColors.SetForegroundColor(sourceGroup);
            ThemeColors.SetForegroundColor(targetGroup);
            ThemeColors.SetForegroundColor(angleGroup);
            ThemeColors.SetForegroundColor(progressGroup);
            ThemeColors.SetForegroundColor(previewGroup);
        }

        /// <summary>
        /// Writes the angle back in degrees and both radii into the selectors. The centre point is
        /// not used here; `PushFitToGizmo` applies it.
        /// </summary>
        private void LoadFitParams(RingFitParams scaleData)
        {
            Extension_Library.Controls.EnsureValue(angleInput, Convert.ToDecimal(RhinoMath.ToDegrees(scaleData.AngleFixed)));
            sourceRingSelector.SetRadius(scaleData.RadiusSource, true);
            targetRingSelector.SetRadius(scaleData.RadiusTarget, true);
        }

        /// <summary>
        /// The gizmo plane is centred on the finger point with the Y axis as its normal. The angle
        /// is read from `angleInput` rather than `scaleData`, so it matches whatever
        /// `LoadFitParams` last wrote.
        /// </summary>
        private void PushFitToGizmo(RingFitParams scaleData)
        {
            uiManager.SetPlane(new Plane(scaleData.CenterFingerPt, Vector3d.YAxis));
            uiManager.SetRadiusSource(scaleData.RadiusSource, FormatSourceLabel());
            uiManager.SetRadiusTarget(scaleData.RadiusTarget, FormatTargetLabel());
            uiManager.SetAngle(Rhino.RhinoMath.ToRadians(Convert.ToDouble(angleInput.Value)));
        }

        /// <summary>
        /// Uses `progressBar.Invoke` so worker threads can update the status text without touching
        /// the control off its thread.
        /// </summary>
        private void SetStatusText(string text)
        {
            if (progressBar.InvokeRequired)
                progressBar.Invoke(new Action<string>(SetStatusText), text);
            else progressBar.Text = text;
        }

        /// <summary>
        /// Same marshalling as `SetStatusText`, for the bar's numeric value.
        /// </summary>
        private void SetProgressValue(int val)
        {
            if (progressBar.InvokeRequired)
                progressBar.Invoke(new Action<int>(SetProgressValue), val);
            else progressBar.Value = val;
        }

        /// <summary>
        /// Both combos are filled from the source region's size keys, sharing the same `ComboItem`
        /// for each key. The target combo selects the first key and the source combo the last, so
        /// with three keys the default interval runs from the first size to the third.
        /// </summary>
        private void PopulateSizeCombos()
        {
            RingRegion regDB = sourceRingSelector.GetRegion(); // region database

            targetValueLabel.Items.Clear();
            sourceValueLabel.Items.Clear();

            foreach (var key in regDB.Sizes.Keys)
            {
                ComboItem item = new ComboItem(key)
                                 {
                                     TextLineAlignment = StringAlignment.Center, TextAlignment = StringAlignment.Center
                                 };
                targetValueLabel.Items.Add(item);
                sourceValueLabel.Items.Add(item);
            }

            if (targetValueLabel.Items.Count > 0)
                targetValueLabel.SelectedIndex = 0;
            if (targetValueLabel.Items.Count > 0)
                sourceValueLabel.SelectedIndex = targetValueLabel.Items.Count - 1;
        }

        /// <summary>
        /// A single `ToolTip` instance with fixed timing values serves every control listed; tab
        /// tooltips are set directly on the tabs.
        /// </summary>
        private void ApplyLocalizedText()
        {
            SetTopic(RGLocalization.Localize.sResize_Ring);
            sourceGroup.Text = RGLocalization.Localize.sSourceRingSize;
            targetGroup.Text = RGLocalization.Localize.sTargetRingSize;
            angleGroup.Text = RGLocalization.Localize.sOptions;
            targetRadio.Text = RGLocalization.Localize.sLayers;
            angleLabel.Text = RGLocalization.Localize.sGenerate_in;
            sourceLabel.Text = RGLocalization.Localize.sTo;
            targetLabel.Text = RGLocalization.Localize.sFrom;
            System.Windows.Forms.ToolTip ttSourceFinger = new System.Windows.Forms.ToolTip
                                     {
                                         AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true
                                     };
            ttSourceFinger.SetToolTip(helpButton, RGLocalization.Localize.sOK);
            ttSourceFinger.SetToolTip(okButton, RGLocalization.Localize.sHelp);
            ttSourceFinger.SetToolTip(cancelButton, RGLocalization.Localize.sCancel);
            ttSourceFinger.SetToolTip(targetIcon, RGLocalization.Localize.sAngle);
            ttSourceFinger.SetToolTip(angleInput, RGLocalization.Localize.sAngle);
            ttSourceFinger.SetToolTip(dimensionIcon, RGLocalization.Localize.sShow_Original);
            ttSourceFinger.SetToolTip(showAllSwitch, RGLocalization.Localize.sShow_Original);
            ttSourceFinger.SetToolTip(sourceIcon, RGLocalization.Localize.sDelete_Original);
            ttSourceFinger.SetToolTip(angleSwitch, RGLocalization.Localize.sDelete_Original);
            ttSourceFinger.SetToolTip(angleIcon, RGLocalization.Localize.sAutomatic_source_finger_size_and_position);
            ttSourceFinger.SetToolTip(centerSwitch, RGLocalization.Localize.sAutomatic_source_finger_size_and_position);
            firstTab.Tooltip = RGLocalization.Localize.sSingle_Size;
            secondTab.Tooltip = RGLocalization.Localize.sMultiple_Sizes;
        }

        /// <summary>
        /// Extends the view bounding box with the preview geometries so they are not clipped. When
        /// no previews exist, null is passed on to `GeometryDrawer`.
        /// </summary>
        private void CalculateBoundingBox(
            object sender, CalculateBoundingBoxEventArgs e)
        {
            var obj = layers.PreviewGeometries;
            var bb_objs = obj?.Select(x => x.Item1);
            GeometryDrawer.CalculateBoundingBox(bb_objs, e);
        }
    }
}
