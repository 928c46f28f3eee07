/*
 * A preset panel for building jewellery cutters under selected gems. Picking gems fills three
 * lists that share one index: a duplicate of each gem, that gem's document id, and a gumball
 * placed under it. The Preview button reads the numeric inputs into one CutterParameters set and
 * computes one Cutter per gem on a BackgroundWorker, keeping each cutter's gumball offsets. The
 * finished cutters are drawn through two display pipeline handlers that Load hooks up and
 * KillControl unhooks. Load takes existing cutters from the selection to edit, and KillControl
 * either writes the computed cutters into the document or discards them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Icons;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.Display.SelectorDialogs;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using static EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using RGLocalization;
using Point = System.Drawing.Point;
using ScreenTools = RhinoGold.UI.ScreenTools;

namespace RhinoGold.Comandos.Jewellery.CutterStudio
{
    /// <summary>
    /// Class UserControlCutterStudioPresets.
    /// </summary>
    /// <seealso cref="RhinoGoldPresetsUserControl" />
    public partial class UserControlCutterStudioPresets : RhinoGoldPresetsUserControl
    {
        #region Objects

        /// <summary>
        /// The cutters list.
        /// </summary>
        private readonly List<Cutter> _cuttersList;

        /// <summary>
        /// The background worker.
        /// </summary>
        private readonly BackgroundWorker _backgroundWorker;

        /// <summary>
        /// The list cutters identifier.
        /// </summary>
        private readonly List<Guid> _listCuttersId;

        /// <summary>
        /// The gumbal planes.
        /// </summary>
        private readonly List<GumballOnPlane> _gumbalPlanes;

        /// <summary>
        /// The cutter objects.
        /// </summary>
        private readonly List<CutterObject> _cutterObjects;
        #endregion

        #region Variables

        /// <summary>
        /// The cutter temporal object.
        /// </summary>
        private Guid _cutterTempObject;

        /// <summary>
        /// The g ems list.
        /// </summary>
        private List<IGem> _gEmsList;

        /// <summary>
        /// The cut temporal objs identifier.
        /// </summary>
        private List<Guid> _cutTempObjsId;

        /// <summary>
        /// The gems shown by this control and whether they were hidden before.
        /// </summary>
        private List<StateRecord> _hiddenGems;

        /// <summary>
        /// The g ems identifier.
        /// </summary>
        private List<Guid> _gEmsId;

        /// <summary>
        /// The flag loading preset.
        /// </summary>
        private bool _flagLoadingPreset;
        /// <summary>
        /// Base curve passed into every CutterParameters. It is set from the selector dialog, from
        /// a loaded preset, or in Load from the first selected cutter, falling back to the library
        /// default.
        /// </summary>
        private RGCurve _rgBaseCurve;
        #endregion

        #region Delegates
        #region Delegate SetProgress
        /// <summary>
        /// Signature that SetProgress uses to re-invoke itself on the UI thread when called from
        /// the worker.
        /// </summary>
        public delegate void SetProgressCallback(string text, int value);
        #endregion

        #region Delegate SetProgressVisible
        public delegate void SetProgressVisibleCallback(bool value);
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// The lists and the worker are created before InitializeComponent runs, so they already
        /// exist when designer-wired events fire.
        /// </summary>
        public UserControlCutterStudioPresets() : base(Common.comCutterStudio)
        {
            _cuttersList = new List<Cutter>();
            _gumbalPlanes = new List<GumballOnPlane>();
            _cutterObjects = new List<CutterObject>();
            _listCuttersId = new List<Guid>();
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.RunWorkerCompleted += _backgroundWorker_RunWorkerCompleted;
            _backgroundWorker.DoWork += _backgroundWorker_DoWork;
            // Needed for cutterProgressBar_Click: CancelAsync throws InvalidOperationException on
            // a BackgroundWorker that does not support cancellation.
            _backgroundWorker.WorkerSupportsCancellation = true;

            SetElementsFolder(@"CutterStudio");
            InitializeComponent();
            InitializeProperties();


            ButtonPreview.Visible = true;
            SetTopic(Localize.sCutterStudio);
        }
        #endregion

        #region Methods

        #region Overrides

        protected override void OnPreviewClick()
        {
            // Geometry is rebuilt only here and in PresetClick; input changes just make the button
            // flash.
            WorkerUpdatePreview();
        }


        #endregion

        #region Events

        #region Controls
        private void Control_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter is forwarded with null event args, which Control_ValueChanged never reads.
            if (e.KeyCode == Keys.Return)
                Control_ValueChanged(sender, null);
        }

        private void baseCurveImage_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current curve when there is one, so the user starts from the
            // active choice.
            SelectorBaseCurvesDlg dlg = (_rgBaseCurve == null) ? new SelectorBaseCurvesDlg() : new SelectorBaseCurvesDlg(_rgBaseCurve);
            dlg.ShowDialog();
            RGCurve crv = dlg.BaseCurveSelected();
            // No curve chosen: the previous curve and its thumbnail stay as they were.
            if (crv == null) return;
            _rgBaseCurve = crv;
            baseCurveImage.Image = _rgBaseCurve.GetBitmap(baseCurveImage.Size, false);
            // The new curve only reaches the cutters on the next preview, so the button flashes to
            // show the preview is out of date.
            ScreenTools.MakeButtonFlash(ButtonPreview);
        }

        private void cutterProgressBar_Click(object sender, EventArgs e)
        {
            // This only requests cancellation. DoWork checks for it before each gem, so the gem
            // being computed still finishes.
            if (_backgroundWorker.IsBusy)
                _backgroundWorker.CancelAsync();
        }

        private void gemSelector_SelectedGeometry(object sender, GeometryArgs e)
        {

            // The three lists are recreated on every selection change, so an early return below
            // leaves them empty and a later DoWork runs no iterations.
            _cutTempObjsId = new List<Guid>();
            _gEmsList = new List<IGem>();
            _gEmsId = new List<Guid>();

            if (gemSelector == null) return;

            if (gemSelector.IGemsID == null) return;

            // Ids that are not gems are dropped below, so _gEmsId can be longer than _gEmsList;
            // _cutTempObjsId holds only the kept ids, so it shares its index with _gEmsList.
            _gEmsId.AddRange(gemSelector.IGemsID);

            foreach (Guid objID in _gEmsId)
            {
                RhinoObject rhObj = RhinoDoc.ActiveDoc.Objects.Find(objID);
                if (rhObj == null) continue;

                IGem rhGem = rhObj as IGem;
                if (rhGem != null)
                {
                    _gEmsList.Add(rhGem.Duplicate());
                    _cutTempObjsId.Add(objID);
                }
            }

            // Each handler is detached before its gumball is disposed, so a disposed gumball
            // cannot call GumbalOnChange.
            foreach (GumballOnPlane gump in _gumbalPlanes)
            {
                gump.OnChange -= GumbalOnChange;
                gump.Dispose();
            }
            _gumbalPlanes.Clear();

            // The current inputs decide where each new gumball sits.
            CutterParameters p = LoadCutterParameters();

            foreach (IGem t in _gEmsList)
            {
                // Gumballs are added in _gEmsList order, so _gumbalPlanes[i] belongs to gem i;
                // GumbalOnChange and DoWork rely on this.
                Plane tempPlane = GetCenteredPlane(p, t);
                GumballOnPlane gump = new GumballOnPlane(tempPlane) { Enabled = gumballSwitch.Value };
                gump.OnChange += GumbalOnChange;
                _gumbalPlanes.Add(gump);
            }

            // Once real gems are chosen, the placeholder gem that PresetClick added is no longer
            // needed and is deleted.
            if (_cutterTempObject != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Delete(_cutterTempObject, true);
                _cutterTempObject = Guid.Empty;
            }

            // DoWork reports gem indices 0 to count-1, so the bar never goes past this maximum.
            cutterProgressBar.Maximum = _gEmsList.Count;
            // Gems that were hidden before Load showed them are hidden again.
            _AddObjects();
        }

        private void gumballSwitch_ValueChanged(object sender, EventArgs e)
        {
            foreach (GumballOnPlane gump in _gumbalPlanes)
                gump.Enabled = gumballSwitch.Value;

            // A redraw is needed for the change to show in the viewports.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        /// <summary>
        /// The themed foreground and localized texts replace the designer's fixed strings, and must
        /// run after InitializeComponent has created the controls.
        /// </summary>
        private void InitializeProperties()
        {
            ThemeColors.SetForegroundColor(parametersPanel);
            ThemeColors.SetForegroundColor(height2Label);
            ThemeColors.SetForegroundColor(height5Label);
            ThemeColors.SetForegroundColor(height4Label);
            ThemeColors.SetForegroundColor(bottomLabel);
            ThemeColors.SetForegroundColor(tapeLabel);
            ThemeColors.SetForegroundColor(scaleUnitLabel);
            ThemeColors.SetForegroundColor(height3Label);
            ThemeColors.SetForegroundColor(height1Label);
            ThemeColors.SetForegroundColor(topLabel);

            scaleLabel.Text = Localize.sScale;
            rotationLabel.Text = Localize.sRotation;
            parametersPanel.Text = Localize.sParameters;
            gumballsLabel.Text = Localize.sGumballs;
            elementsTab.Tooltip = Localize.sMain_Parameters;
            advancedTab.Tooltip = Localize.sAdvanced_Parameters;
        }

        /// <summary>
        /// Ends the session. It releases the gumballs, shows again the cutters Load hid, and then
        /// either commits under one undo record or, when addToDoc is false, only removes the
        /// placeholder gem.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            foreach (GumballOnPlane gump in _gumbalPlanes)
            {
                gump.OnChange -= GumbalOnChange;
                gump.Dispose();
            }

            // Originals hidden in Load are shown first; on commit they are then replaced in place
            // or deleted below.
            if (_listCuttersId.Count > 0)
                foreach (Guid guiD in _listCuttersId)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(guiD, true);
                }


            if (addToDoc)
            {
                #region Groups & Layers
                // Cutters added as new objects join this group; replaced objects are not regrouped
                // here.
                int ndx = RhinoDoc.ActiveDoc.Groups.Add();
                #endregion

                uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sCutterStudio);

                // Commit needs the selector's gems, the computed cutters and the gumballs to match
                // in count, because index i pairs them. On a mismatch, such as no preview run
                // since the last selection, nothing is written.
                if (gemSelector.IGemsID.Count == _cuttersList.Count && gemSelector.IGemsID.Count == _gumbalPlanes.Count)
                {
                    for (int i = 0; i < _cuttersList.Count; i++)
                    {
                        // A cutter with no Brep is skipped, but i still advances, so later cutters
                        // stay paired with gemSelector.IGemsID[i].
                        Brep tbrep = _cuttersList[i].Brep();
                        if (tbrep == null) continue;

                        CutterObject temp = new CutterObject(gemSelector.IGemsID[i], _cuttersList[i], tbrep);

                        if (_listCuttersId.Count > 0)
                        {
                            // Existing cutters are replaced by position. Example: 2 cutters loaded
                            // and 3 gems gives replacements at 0 and 1, and index 2 is added to
                            // the group on the current layer.
                            if (i < _listCuttersId.Count)
                            {
                                RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_listCuttersId[i]), temp);
                            }
                            else
                            {
                                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(temp);
                                ObjectAttributes aux = temp.Attributes;
                                aux.AddToGroup(ndx);
                                aux.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
                                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(temp, aux, true);
                            }
                        }
                        else
                        {
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(temp);
                            ObjectAttributes aux = temp.Attributes;
                            aux.AddToGroup(ndx);
                            aux.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(temp, aux, true);
                        }
                    }

                    // Deletes whatever is left in _cutterObjects. WorkerUpdatePreview clears this
                    // list, so after any preview nothing is deleted here.
                    if (_cutterObjects.Count > 0)
                    {
                        foreach (CutterObject co in _cutterObjects)
                        {
                            RhinoDoc.ActiveDoc.Objects.Delete(co, true);
                        }
                    }

                }
                else
                    if (_cutterObjects.Count > 0)
                    {
                        // Nothing was committed, so the cutters gathered at Load are shown again
                        // instead.
                        foreach (CutterObject co in _cutterObjects)
                        {
                            RhinoDoc.ActiveDoc.Objects.Show(co,true);
                        }
                    }

                RhinoDoc.ActiveDoc.EndUndoRecord(sn);
            }
            else
            {
                // Cancel path: only the placeholder gem from PresetClick is removed.
                if (_cutterTempObject != Guid.Empty)
                {
                    RhinoDoc.ActiveDoc.Objects.Delete(_cutterTempObject, true);
                }
            }


            // Removes the handlers added in Load; while they stay attached, the viewports keep
            // drawing the preview cutters.
            DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= ConduitDrawCutterPreview;

            Rhino.RhinoDoc.ActiveDoc?.Views?.Redraw();
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// The advanced tab shows gumballs according to the switch, and the presets tab always
        /// hides them.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            SetGumballVisibility(gumballSwitch.Value);
            base.AdvancedTabClick();
        }

        protected override void OnHelpClick()
        {
            // The help topic key comes from the string table.
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(53050));
        }

        protected override void PresetTabClick()
        {
            SetGumballVisibility(false);
            base.PresetTabClick();
        }

        /// <summary>
        /// Moves the gem plane against its normal by Height4% plus Height5% of the gem's Z size.
        /// Example with the designer defaults: GetZ 2, Height4 50 and Height5 120 give 1 + 2.4 =
        /// 3.4 units below the gem.
        /// </summary>
        private static Plane GetCenteredPlane(CutterParameters p, IGem t)
        {
            double tempF = (p.Height4 * t.GetZ()) / 100;
            double tempR = (p.Height5 * t.GetZ()) / 100;

            Plane tempPlane = t.GetPlane();

            tempPlane.Translate(new Vector3d(-tempPlane.Normal * (tempR + tempF)));

            return tempPlane;
        }

        /// <summary>
        /// Sets the gumball visibility.
        /// </summary>
        /// <param name="show">if set to <c>true</c> [show].</param>
        private void SetGumballVisibility(bool show)
        {
            // All gumballs get the same state; there is no per-gem visibility.
            if (_gumbalPlanes != null)
                foreach (GumballOnPlane t in _gumbalPlanes)
                    t.Enabled = show;
        }

        /// <summary>
        /// Gumbals the on change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void GumbalOnChange(object sender, EventArgs e)
        {
            // IndexOf returns -1 for an unknown sender.
            GumballOnPlane myRhinoGem = sender as GumballOnPlane;

            int index = _gumbalPlanes.IndexOf(myRhinoGem);
            // The event is also ignored when the cutter at that index does not exist yet, because
            // _cuttersList stays empty until a preview completes.
            if (index < 0 || index >= _cuttersList.Count) return;
            double displacementX;
            double displacementY;
            // The offsets are measured from the plane the gumball was created on.
            _gumbalPlanes[index].GetValuesFromOriginPlane(out displacementX, out displacementY);

            // The equality test is true only when Shift is the sole modifier; Shift with Ctrl
            // falls through to the single-cutter branch.
            if (System.Windows.Forms.Control.ModifierKeys == Keys.Shift)
            {
                foreach (GumballOnPlane gempen in _gumbalPlanes)
                {
                    // The handler is detached while a gumball is moved by code, so SetValues
                    // cannot raise OnChange back into this method.
                    gempen.OnChange -= GumbalOnChange;
                    gempen.SetValues(displacementX, displacementY);
                    gempen.OnChange += GumbalOnChange;
                }

                foreach (Cutter cutter in _cuttersList)
                {
                    cutter.Parameter.OffsetXBottomPoint = displacementX;
                    cutter.Parameter.OffsetYBottomPoint = displacementY;
                }
            }
            else
            {
                // Without Shift only the dragged gumball's cutter takes the new offsets.
                _cuttersList[index].Parameter.OffsetXBottomPoint = displacementX;
                _cuttersList[index].Parameter.OffsetYBottomPoint = displacementY;
            }

            // The offsets are stored, but the geometry is rebuilt only on the next preview, hence
            // the flashing button.
            RhinoDoc.ActiveDoc.Views.Redraw();
            ScreenTools.MakeButtonFlash(ButtonPreview);
        }

        /// <summary>
        /// Controls the value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Control_ValueChanged(object sender, EventArgs e)
        {
            // Set while SetValues writes the inputs, so loading a preset does not count as an
            // edit.
            if (_flagLoadingPreset) return;
            ScreenTools.MakeButtonFlash(ButtonPreview);
        }

        /// <summary>
        /// Hides again the gems that were hidden before they were shown.
        /// </summary>
        private void _AddObjects()
        {
            // A true Flag means Load found the gem hidden and had to show it.
            if (_hiddenGems == null || _hiddenGems.Count == 0) return;

            foreach (var ct in _hiddenGems)
            {
                if (ct.Flag)
                {
                    RhinoDoc.ActiveDoc.Objects.Hide(ct.Identifier, true);
                }
            }
        }

        /// <summary>
        /// Saves the current parameters as a new cutter preset.
        /// </summary>
        internal override void RefreshClick()
        {
            string name = Localize.sCutter;
            // Cancelling the dialog aborts; the name field starts out with the localized word for
            // cutter.
            if (InputBox.InputBoxTool(Localize.sCutter_in_Line, Localize.sSelect_a_Name, ref name) != DialogResult.OK) return;

            if (string.IsNullOrEmpty(name)) return;

            CutterParameters p = LoadCutterParameters();
            if (p == null) return;

            // The preset file extension comes from the string table.
            string fileName = name + StringTable2.ReadString(40753);
            string path = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsCutters, fileName);
            if (System.IO.File.Exists(path))
            {
                // An existing file is overwritten unless the user answers No.
                DialogResult answer = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverrideAPreset, MessageBoxButtons.YesNo);
                if (answer == DialogResult.No) return;
            }

            // GetScreenShot returns null when there are no computed cutters, so saving needs a
            // finished preview.
            Image img = GetScreenShot();
            if (img == null) return;

            CutterPreset preset = new CutterPreset(name, RhinoGoldSettings.Settings.FolderPresetsCutters, img, p, null);
            // The preset list is refreshed only when the save reports success.
            if (preset.Save())
                LoadPresets();
        }

        /// <summary>
        /// Loads the selected preset and previews it.
        /// </summary>
        protected override void PresetClick()
        {
            // _presetPath is the preset the user clicked; a missing file is ignored.
            if (!System.IO.File.Exists(_presetPath)) return;

            CutterPreset preset = new CutterPreset(_presetPath);
            if (preset.Parameters == null) return;

            _cuttersList.Clear();
            // The selector reloads from whatever is selected in the document.
            gemSelector.LoadRhinoPreSelectedGeometry(null, true);

            // When that yields no gems, a placeholder gem is created so the preset has something
            // to preview.
            if (_cutTempObjsId == null || !_cutTempObjsId.Any())
            {
                // Gem template named in the string table, at size 1.
                Gem gem = LibraryGemTemplates.GetGem(StringTable2.ReadString(50606), 1d);
                GemObject gemObject = new GemObject(gem);
                int materialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(RhinoGoldSettings.Settings.DefaultGemMaterial, true);
                ObjectAttributes attributes = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = materialIndex,
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                };
                // The gem is added first, then given the default gem material on the current
                // layer.
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, attributes, true);
                // Selecting the gem lets the selector load it. Its id is kept so that a new gem
                // selection or a cancelled session deletes it.
                gemObject.Select(true);
                gemSelector.LoadRhinoPreSelectedGeometry(null, true);
                _cutterTempObject = gemObject.Id;
            }

            // SetValues must come before the preview, because DoWork reads the inputs.
            SetValues(preset.Parameters);
            WorkerUpdatePreview();
        }

        /// <summary>
        /// Gets the screen shot.
        /// </summary>
        /// <returns>Image.</returns>
        private Image GetScreenShot()
        {
            // Needs at least one computed cutter; the image is framed on the first cutter's
            // bounding box only.
            if (_cuttersList == null || !_cuttersList.Any()) return null;

            // Gumballs are hidden during capture and restored to the switch's state afterwards.
            SetGumballVisibility(false);
            Image img = Graphical.GetConduitObjectsPreview(_cuttersList[0].Brep().GetBoundingBox(true),true);
            SetGumballVisibility(gumballSwitch.Value);

            return img;
        }

        /// <summary>
        /// Works the update preview.
        /// </summary>
        private void WorkerUpdatePreview()
        {
            // While a computation runs, a new request is dropped and the button keeps flashing.
            if (_backgroundWorker.IsBusy) return;

            ScreenTools.StopButtonFlash(ButtonPreview);

            // Offsets are saved before the cutters are cleared, so rebuilt cutter i keeps offsets
            // i. Example: saved (0.1, 0) and (0, -0.2) go to the new cutters 0 and 1.
            List<Size2D> listUpdated = new List<Size2D>(_cuttersList.Count);

            if (_cuttersList != null)
            {
                foreach (Cutter t in _cuttersList)
                {
                    listUpdated.Add(new Size2D(t.Parameter.OffsetXBottomPoint,
                        t.Parameter.OffsetYBottomPoint));
                }
            }

            // Both lists are emptied, so the draw handlers show nothing until completion adds the
            // new cutters.
            _cuttersList.Clear();
            _cutterObjects.Clear();
            RhinoDoc.ActiveDoc.Views.Redraw();
            _backgroundWorker.RunWorkerAsync(listUpdated);

        }

        /// <summary>
        /// Loads the cutter parameters.
        /// </summary>
        /// <returns>CutterParameters.</returns>
        private CutterParameters LoadCutterParameters()
        {
            // Values are taken as entered, except that zero heights 1 and 2 (their inputs allow 0)
            // become 0.01, and scale turns from percent into a factor: 100 becomes 1.0.
            double sizeTop = (double)topSizeInput.Value;
            double sizeBottom = (double)bottomSizeInput.Value;
            double height1 = height1Input.Value == decimal.Zero ? 0.01 : (double)height1Input.Value;
            double height2 = height2Input.Value == decimal.Zero ? 0.01 : (double)height2Input.Value;
            double height3 = (double)height3Input.Value;
            double height4 = (double)height4Input.Value;
            double height5 = (double)height5Input.Value;
            double tape = (double)tapeInput.Value;
            double scale = (double)scaleInput.Value / 100;
            double rotation = (double)rotationInput.Value;

            CutterParameters p = new CutterParameters(sizeTop, sizeBottom, height1, height2, height3, height4,
                height5, tape, scale, rotation, _rgBaseCurve);

            return p;
        }

        /// <summary>
        /// Sets the progress.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="value">The value.</param>
        private void SetProgress(string text, int value)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (cutterProgressBar.InvokeRequired)
            {
                // Invoke blocks the worker until the UI thread has updated the bar.
                SetProgressCallback d = SetProgress;
                Invoke(d, new object[] { text, value });
            }
            else
            {
                cutterProgressBar.Text = text;
                cutterProgressBar.Value = value;
            }
        }

        private void SetValues(CutterParameters p)
        {
            // Each Value below must lie between that input's Minimum and Maximum, or NumericUpDown
            // throws ArgumentOutOfRangeException.
            _flagLoadingPreset = true;
            height1Input.Value = Convert.ToDecimal(p.Height1);
            height2Input.Value = Convert.ToDecimal(p.Height2);
            height3Input.Value = Convert.ToDecimal(p.Height3);
            height4Input.Value = Convert.ToDecimal(p.Height4);
            height5Input.Value = Convert.ToDecimal(p.Height5);
            topSizeInput.Value = Convert.ToDecimal(p.SizeTop);
            bottomSizeInput.Value = Convert.ToDecimal(p.SizeBottom);
            tapeInput.Value = Convert.ToDecimal(p.Tape);
            rotationInput.Value = Convert.ToDecimal(p.Rotation);
            // The thumbnail is redrawn only when the preset has a curve.
            _rgBaseCurve = p.Curve;
            if (_rgBaseCurve != null)
                baseCurveImage.Image = _rgBaseCurve.GetBitmap(baseCurveImage.Image.Size, false);
            // The factor is converted back to percent: 1.0 becomes 100.
            scaleInput.Value = Convert.ToDecimal(p.Scale * 100);
            _flagLoadingPreset = false;
        }

        #region Background Methods

        /// <summary>
        /// Handles the DoWork event of the backgroundWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        private void _backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // With no gem selection Result stays null and completion adds nothing.
            if (_cutTempObjsId == null)
                return;

            List<Size2D> listUpdated = e.Argument as List<Size2D>;

            SetProgress(string.Empty, 0);

            List<Cutter> tempList = new List<Cutter>();
            // One parameter set is read, and each gem gets its own duplicate so that offsets can
            // differ per cutter.
            CutterParameters p = LoadCutterParameters();
            for (int i = 0; i < _cutTempObjsId.Count; i++)
            {
                if (_backgroundWorker.CancellationPending)
                {
                    // Cancellation is carried in the result flag, not in e.Cancel;
                    // RunWorkerCompleted treats a set flag as cancelled.
                    e.Result = new CutterGroup(null, true);
                    return;
                }

                // A gem without a gumball gets no cutter.
                if (i >= _gumbalPlanes.Count) continue;

                CutterParameters cp = p.Duplicate();
                // Offsets are restored by position; gems beyond the saved list keep the default
                // offsets.
                if(listUpdated.Count > i)
                {
                    cp.OffsetXBottomPoint = listUpdated[i].Width;
                    cp.OffsetYBottomPoint = listUpdated[i].Height;
                }

                // The cutter is listed before computing, so it is kept even when the fallback
                // below runs.
                Cutter cutter = new Cutter(_gEmsList[i], cp);
                tempList.Add(cutter);
                try
                {
                    cutter.ComputeGeometryFromOrigin(true, false);
                }
                catch (DynamicCapException)
                {
                    MessageBox.Show(DynamicCapException.CutterMessage);
                    // Fallback: a message is shown, and the cutter is rebuilt from the shared
                    // parameters, without its offsets, with the first flag false.
                    cutter.Parameter = p;
                    cutter.ComputeGeometryFromOrigin(false, false);
                }
                
                // Reports the index of the gem just finished, starting at 0.
                SetProgress(string.Format(Localize.sComputing_Cutter_0_Click_Here_to_Cancel, i), i);

            }

            SetProgress(Localize.Previewing_cutters___, 0);

            e.Result = new CutterGroup(tempList, false);
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the backgroundWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void _backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the thread that started the worker, so it can touch the controls and the
            // document directly.
            SetProgress(string.Empty, 0);

            CutterGroup result = e.Result as CutterGroup;

            // A cancelled run leaves _cuttersList empty, and the flashing button shows that a
            // preview is still needed.
            if (e.Cancelled || (result != null && result.IsEnabled))
            {
                ScreenTools.MakeButtonFlash(ButtonPreview);
                return;
            }

            if (result != null)
            {
                // The new cutters go into the list the draw handlers read, and the redraw shows
                // them.
                _cuttersList.AddRange(result.Cutters);
                RhinoDoc.ActiveDoc.Views.Redraw();
            }

        }

        /// <summary>
        /// Handles the CalculateBoundingBox event of the Conduit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CalculateBoundingBoxEventArgs"/> instance containing the event data.</param>
        public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_cuttersList == null) return;
            // Adds the preview Breps to the view's bounding box so they are not clipped; null
            // cutters are skipped.
            GeometryDrawer.CalculateBoundingBox(_cuttersList.Where(c => c != null).Select(c => c.Brep()), e);
        }

        /// <summary>
        /// Handles the PostDrawObjects event of the Conduit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DrawEventArgs"/> instance containing the event data.</param>
        private void ConduitDrawCutterPreview(object sender, DrawEventArgs e)
        {

            if (_cuttersList == null) return;

            // Draws the Brep of each cutter in the preview list.
            GeometryDrawer.DrawObjects(_cuttersList.Select(c => c.Brep()).ToList(), e);

        }

        #endregion

        #endregion
        #endregion

        #region Events

        /// <summary>
        /// Handles the Load event of the UserControlCutterStudioPresets control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void UserControlCutterStudioPresets_Load(object sender, EventArgs e)
        {
            // These handlers draw the preview until KillControl removes them.
            DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += ConduitDrawCutterPreview;
            LoadPresets();
            // Copies the selection before the loop below changes it by selecting gems.
            List<RhinoObject> rObjs = new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));

            bool first = true;
            CutterParameters lastCutter = null;
            _hiddenGems = new List<StateRecord>();
            _cuttersList.Clear();

            // Maps each gem id to its position in _cutterObjects; only the first cutter per gem is
            // counted. Example: cutters A and B on gem G and C on gem H give G→0 (A) and H→1 (C);
            // B goes into _cuttersList but is neither tracked nor hidden.
            Dictionary<Guid, int> tempTranslateIndex = new Dictionary<Guid, int>();
            int j = 0;

            foreach (RhinoObject rObj in rObjs)
            {
                if (!(rObj is CutterObject)) continue;

                CutterObject cO = rObj as CutterObject;
                _cuttersList.Add(cO.Cutter);

                RhinoObject mother = RhinoDoc.ActiveDoc.Objects.Find(cO.MotherID);

                if (!(mother is IGem))
                    continue;

                if (tempTranslateIndex.ContainsKey(mother.Id))
                {
                    continue;
                }

                tempTranslateIndex.Add(mother.Id, j);
                // Records whether the gem was hidden, so _AddObjects can hide it again later.
                _hiddenGems.Add(new StateRecord()
                {
                    Identifier = mother.Id,
                    Flag = !mother.Visible
                });

                if (!mother.Visible)
                    RhinoDoc.ActiveDoc.Objects.Show(mother, true);

                // Selecting the gem lets LoadRhinoPreSelectedGeometry below pick it up.
                RhinoDoc.ActiveDoc.Objects.Select(mother.Id);

                _cutterObjects.Add(cO);
                _listCuttersId.Add(cO.Id);


                // The stored cutter is hidden while the preview replaces it; KillControl shows it
                // again.
                RhinoDoc.ActiveDoc.Objects.Hide(cO, true);
                // The first qualifying cutter's parameters fill the inputs.
                if (first)
                {
                    lastCutter = cO.Cutter.Parameter;
                    first = false;
                }
                j++;
            }

            // Without a loaded cutter the library default base curve is used.
            _rgBaseCurve = lastCutter?.Curve ?? LibraryBaseCurves.GetDefault();
            baseCurveImage.Image = _rgBaseCurve?.GetBitmap(baseCurveImage.Size, false);
            if (rObjs.Count > 0 && lastCutter != null)
                SetValues(lastCutter);

            // The selector takes the gems selected above.
            gemSelector.LoadRhinoPreSelectedGeometry(null, true);

            if (lastCutter != null)
            {
                for (int i = 0; i < _gEmsList.Count; i++)
                {
                    // Only mothers of selected cutters are keys here. Other loaded gems keep their
                    // gumball as it is.
                    int idx;
                    // Relies on _gEmsList, _cutTempObjsId and _gumbalPlanes sharing one index, as
                    // built in gemSelector_SelectedGeometry.
                    if (!tempTranslateIndex.TryGetValue(_cutTempObjsId[i], out idx)) continue;
                    CutterParameters p = _cutterObjects[idx].Cutter.Parameter;
                    // The gumball is moved to the offsets its existing cutter already has.
                    _gumbalPlanes[i].SetValues(p.OffsetXBottomPoint, p.OffsetYBottomPoint);
                }
            }

            // The advanced tab opens when existing cutters are being edited, the elements tab
            // otherwise.
            tabControlMain.SelectedPanel = _listCuttersId.Any() ? tabControlPanelAdvanced : tabControlPanelElements;

        }
        #endregion
    }
}
