/*
 * Builds gems from two curves the user picks and shows them as a preview before they are added to
 * the document. Once exactly two curve ids are selected and a material is found, a GemsBy2Curves
 * object is created and given the shared GemsBy2CurvesParameters instance, which every input
 * handler refreshes through SetParameters. Preview runs Compute on a BackgroundWorker, and the
 * start, progress and finish events are marshalled back to the UI thread, while a display conduit
 * draws the computed gem meshes shaded in the chosen material. OK and Cancel both go through
 * KillControl, which either adds the gems to the active document as one group or discards them,
 * then unhooks the events and the conduit. Load must run before selection has any effect, because
 * it creates the parameters object and fills the material list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using Icons;
using RGLocalization;
using Rhino;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Gems.GemBy2Curves
{
    public partial class UserControlGemsBy2Curves : MainRhinoGoldUserControl
    {
        #region Properties
        /// <summary>
        /// Both ids stay Guid.Empty until the selector reports exactly two curves, and
        /// SetParameters returns false while either one is still empty.
        /// </summary>
        private Guid _curveId1;
        private Guid _curveId2;
        /// <summary>
        /// Created on the first valid two-curve selection and reused after that; while it is null,
        /// nothing can be previewed or added. KillControl removes its four event subscriptions.
        /// </summary>
        private GemsBy2Curves _parametricGem;
        /// <summary>
        /// A single instance is created in Load. SetParameters writes into it in place, and the
        /// handlers assign that same reference back to _parametricGem.Parameters.
        /// </summary>
        private GemsBy2CurvesParameters _parameters;

        #endregion
        #region Constructors

        public UserControlGemsBy2Curves()
            : base(Common.comGemsBy2Curves)
        {
            // InitializeComponent must run first, because InitializeControl and ChangeInterface
            // read the controls it creates.
            InitializeComponent();
            InitializeControl();
            // This runs before Load, so Load later replaces the flips panel title set here.
            ChangeInterface();
        }

        #endregion
        #region BackGroundWorker

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and does only the computation; all UI updates arrive
            // through the progress events and RunWorkerCompleted.
            _parametricGem?.Compute();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
                // Each control update is posted with BeginInvoke on its own control, which
                // restores the state that buttonPreview_Click disabled.
                Action act = () => progressBar.Text = Localize.Canceled_by_user;
                Action act2 = () => progressBar.Text = string.Empty;
                Action cronos = () => progressBar.Value = 0;
                Action act3 = () => buttonPreview.Enabled = true;
                Action act4 =() => DistanceUpDown.Enabled = true;
                Action act5 =() => buttonCancel.Enabled = true;
                Action act6 =() => buttonOk.Enabled = true;
                Action act7 =() => controlSwitchButtonFlips.Enabled = true;
                // If no gem object exists, no control is re-enabled here.
                if (_parametricGem == null) return;
                // The flag is set by a click on the progress bar or by KillControl, and it decides
                // whether the cancelled text stays visible or the text is cleared.
                if (_parametricGem.IsCancellingPending)
                {
                    progressBar?.BeginInvoke(act);
                }
                else
                {
                    progressBar?.BeginInvoke(act2);
                }
                progressBar?.BeginInvoke(cronos);
                buttonPreview?.BeginInvoke(act3);
                DistanceUpDown?.BeginInvoke(act4);
                buttonCancel?.BeginInvoke(act5);
                buttonOk?.BeginInvoke(act6);
                controlSwitchButtonFlips?.BeginInvoke(act7);
        }

        #endregion
        #region Buttons

        private void buttonhelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Localize.sGemsby2curves);
        }

        /// <summary>
        /// The designer sets the list to owner draw. Text is centred in the item bounds, and the
        /// item's icon is drawn at the top-left corner.
        /// </summary>
        private void comboBoxMaterial_DrawItem(object sender, DrawItemEventArgs e)
        {
            var combo = sender as ComboBox;
            if (combo == null) return;

            e.DrawBackground();
            // An index of -1 gets only the background, with no text or icon.
            if (e.Index < 0) return;
            var sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;

            Brush textColor = new SolidBrush(combo.ForeColor);
            // A selected row uses the system highlight text brush instead of the combo's
            // foreground colour.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                textColor = SystemBrushes.HighlightText;

            e.Graphics.DrawString(combo.Items[e.Index].ToString(), combo.Font, textColor, e.Bounds, sf);

            // Items added by FillMaterialsList are ComboItems that carry a 40x40 icon. Any other
            // item type gets text only.
            var item = combo.Items[e.Index] as ComboItem;
            if (item != null)
            {
                e.Graphics.DrawImage(item.Image, (e.Bounds.Left), (e.Bounds.Top));
            }
        }

        private void groupPanelFlips_Click(object sender, EventArgs e)
        {
        }

        private void InitializeControl()
        {
            ThemeColors.SetForegroundColor(groupPanelMaterials);
            ThemeColors.SetForegroundColor(groupPanelFlips);
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void numericUpDownDistance_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Return calls the value handler directly, so the parameters are pushed again
            // and preview flashes even when the value did not change. The null EventArgs is never
            // read.
            if (e.KeyCode == Keys.Return)
            {
                numericUpDownDistance_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// The progress bar doubles as the cancel control during a preview, since
        /// buttonPreview_Click sets its text to the cancel label. Other inputs come back at once;
        /// preview comes back when the worker has finished.
        /// </summary>
        private void progressBarX1_Click(object sender, EventArgs e)
        {
            if (_parametricGem != null) _parametricGem.IsCancellingPending = true;
            if (backgroundWorker1 != null) backgroundWorker1.CancelAsync();
            if (progressBar != null)
            {
                progressBar.Text = Localize.Canceled_by_user;
                progressBar.Value = 0;
            }
            // Preview stays disabled while the worker is still busy; RunWorkerCompleted enables it
            // again when the worker stops.
            if (buttonPreview != null) buttonPreview.Enabled = backgroundWorker1 == null || !backgroundWorker1.IsBusy;
            if (DistanceUpDown != null) DistanceUpDown.Enabled = true;
            if (buttonCancel != null) buttonCancel.Enabled = true;
            if (buttonOk != null) buttonOk.Enabled = true;
            if (controlSwitchButtonFlips != null) controlSwitchButtonFlips.Enabled = true;
        }

        private void ChangeInterface()
        {
            groupPanelMaterials.Text = Localize.sMaterials;
            groupPanelFlips.Text = Localize.sFlip_Gems;

            SetTopic(Localize.sGemsby2curves);
            // The tooltip hides after 5000 ms and appears after 500 ms.
            var toolTip = new ToolTip();
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;

            toolTip.SetToolTip(this.buttonOk, Localize.sOK);
            toolTip.SetToolTip(this.buttonHelp, Localize.sHelp);
            toolTip.SetToolTip(this.buttonCancel, Localize.sCancel);
            toolTip.SetToolTip(this.buttonPreview, Localize.sPreview);
            toolTip.SetToolTip(this.pictureBox_flip_gems, Localize.sDistance_between_gems);
            toolTip.SetToolTip(this.pictureBox_distance, Localize.sFlip_Gems);
        }

        #endregion
        #region Events

        /// <summary>
        /// While the selector is still picking curves, this only cancels the selection and the
        /// control stays alive. Otherwise it optionally commits the gems and then tears down the
        /// control.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            ScreenTools.ReleaseAll();
            if (curvesSelector.IsSelecting)
            {
                curvesSelector.CancelSelection();
            }
            else
            {
                // The state counts as invalid when no computation has produced at least one gem,
                // and in that case nothing is added even on OK.
                bool isInvalid = _parametricGem == null || _parametricGem.Gems == null || _parametricGem.Gems.Count < 1;

                if (addToDoc && !isInvalid)
                {
                    // All gems from this run go into one new group.
                    var group = RhinoDoc.ActiveDoc.Groups.Add();
                    RhinoGoldMaterial rgMaterial = null;
                    var item = comboBoxMaterial.SelectedItem as ComboItem;
                    // A material is matched by comparing the item's Tag with each material ID as
                    // strings. The loop does not stop at the first match, so with duplicate IDs
                    // the last one wins.
                    foreach (var rgMat in Kernel.LibraryMaterial.RhinoGoldMaterials)
                    {
                        if (item != null && item.Tag.ToString() == rgMat.ID.ToString()) rgMaterial = rgMat;
                    }

                    // With no selected match, the default gem material from settings is used, or
                    // else the library's first gem material.
                    if (rgMaterial == null)
                    {
                        rgMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial ??
                            Kernel.LibraryMaterial.GetFirstGemMaterial();
                    }

                    var index = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(rgMaterial, true);

                    foreach (var gem in _parametricGem.Gems)
                    {
                        if (gem == null) continue;
                        var gemObject = new GemObject(gem);
                        // The object is added first, and then its attributes are replaced to set
                        // the object's material, the current layer and group membership.
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                        var attributes = new Rhino.DocObjects.ObjectAttributes()
                        {
                            MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                            MaterialIndex = index,
                            LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex,
                        };
                        attributes.AddToGroup(group);
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, attributes, true);

                    }
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }

                if (_parametricGem != null)
                {
                    // The flag is set and the handlers are removed before Dispose, so later
                    // progress events no longer call into this control.
                    _parametricGem.IsCancellingPending = true;
                    _parametricGem.ProgressChanged -= __ComputeProgressChanged;
                    _parametricGem.ProgressChangedMaxValue -= __ComputeProgressChangedMaxValue;
                    _parametricGem.OnStart -= __ComputeOnStart;
                    _parametricGem.OnFinish -= __ComputeOnFinish;
                    _parametricGem.Dispose();
                }
                // Removing the conduit makes the preview disappear at the next redraw.
                EnableConduit(false);
                RhinoDoc.ActiveDoc.Views.Redraw();
                curvesSelector.Dispose();
                base.KillControl(addToDoc);
            }
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            ScreenTools.StopButtonFlash(buttonPreview);
            // The bar's text becomes the cancel label before validation, so it shows even when the
            // method returns early.
            progressBar.Text = Localize.sCancel;
            if (!SetParameters()) return;
            if (_parametricGem == null) return;

            _parametricGem.Parameters = _parameters;
            buttonCancel.Enabled = false;
            buttonOk.Enabled = false;
            controlSwitchButtonFlips.Enabled = false;
            buttonPreview.Enabled = false;
            DistanceUpDown.Enabled = false;
            // A worker that is busy or has a cancel pending cannot start again, because
            // RunWorkerAsync would throw. It is replaced with a fresh worker that has the same
            // handlers and settings.
            if (backgroundWorker1.CancellationPending || backgroundWorker1.IsBusy)
            {
                backgroundWorker1.Dispose();
                backgroundWorker1 = new BackgroundWorker();
                backgroundWorker1.DoWork += backgroundWorker1_DoWork;
                backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
                backgroundWorker1.WorkerSupportsCancellation = true;
            }
            backgroundWorker1.RunWorkerAsync();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void comboBoxMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A material change only updates the parameters; it neither recomputes nor flashes the
            // preview button.
            SetParameters();
            if (_parametricGem != null) _parametricGem.Parameters = _parameters;
        }

        private void controlSwitchButtonFlips_ValueChanged(object sender, EventArgs e)
        {
            // The flip is applied to the gems that already exist, followed by a redraw with no
            // recompute.
            if (_parametricGem != null) _parametricGem.Flip(controlSwitchButtonFlips.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void numericUpDownDistance_ValueChanged(object sender, EventArgs e)
        {
            SetParameters();
            if (_parametricGem != null && _parametricGem.Parameters != null) _parametricGem.Parameters = _parameters;
            // Flashing shows that the preview no longer matches the inputs, but only once both
            // curves are known.
            if (_curveId1 != Guid.Empty && _curveId2 != Guid.Empty) ScreenTools.MakeButtonFlash(buttonPreview);
        }

        private void curvesSelector_SelectedGeometry(object sender, GeometryArgs e)
        {
            // Any count other than two is ignored, and the earlier curve ids are kept.
            if (curvesSelector.CurvesID == null || curvesSelector.CurvesID.Count != 2) return;
            _curveId1 = curvesSelector.CurvesID[0];
            _curveId2 = curvesSelector.CurvesID[1];
            if (SetParameters())
            {
                if (_parametricGem == null)
                {
                    _parametricGem = new GemsBy2Curves();
                    // The parameters object is null only before Load has run.
                    if (_parameters != null) _parametricGem.Parameters = _parameters;
                    _parametricGem.ProgressChanged += __ComputeProgressChanged;
                    _parametricGem.ProgressChangedMaxValue += __ComputeProgressChangedMaxValue;
                    _parametricGem.OnStart += __ComputeOnStart;
                    _parametricGem.OnFinish += __ComputeOnFinish;
                }
                else _parametricGem.Parameters = _parameters;
            }
            if (_curveId1 != Guid.Empty && _curveId2 != Guid.Empty) ScreenTools.MakeButtonFlash(buttonPreview);
        }

        private void curvesSelector_OnFlipChanged(object sender, GeometryArgs e)
        {
            // The flip is written into Reverse, and Compute starts at once without disabling the
            // inputs. If the worker is busy, the value is only used by the next computation.
            if (_parametricGem != null) _parametricGem.Parameters.Reverse = e.Flip;
            if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();
        }

        private void UserControl_Load(object sender, EventArgs e)
        {
            Text = Localize.sGemsby2curves;
            groupPanelFlips.Text = Localize.sParameters;
            // This object must exist before SetParameters can succeed.
            _parameters = new GemsBy2CurvesParameters();

            // If filling the list fails, a message is shown and the conduit and pre-selection
            // steps are skipped.
            if (!FillMaterialsList())
            {
                Rhino.UI.Dialogs.ShowMessageBox(Localize.sThereisaproblemingemslistfile,
                    RhinoGoldSettings.Settings.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            EnableConduit(true);
            // Curves already selected in Rhino are loaded here and may raise SelectedGeometry
            // straight away.
            curvesSelector.LoadRhinoPreSelectedGeometry(null, true);
        }

        #endregion
        #region Auxiliar methods

        /// <summary>
        /// These are static pipeline events, so each subscription with true needs a matching call
        /// with false. Otherwise the handlers outlive the control.
        /// </summary>
        private void EnableConduit(bool enable)
        {
            if (enable)
            {
                Rhino.Display.DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
                Rhino.Display.DisplayPipeline.PostDrawObjects += ConduitDraw;
            }
            else
            {
                Rhino.Display.DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
                Rhino.Display.DisplayPipeline.PostDrawObjects -= ConduitDraw;
            }
        }

        /// <summary>
        /// Off the UI thread, this marshals a call that shows the progress bar. On the UI thread,
        /// it copies the gem's maximum into the bar instead.
        /// </summary>
        void __ComputeOnStart(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new UiAction(() =>
                {
                    progressBar.Visible = true;
                }));
            }
            else
                UpdateProgressMaximum();
        }

        /// <summary>
        /// Returns false when parameters are missing, when either curve id is empty, or when the
        /// material lookup throws, for example when no item is selected. Curves, distance and flip
        /// are written before the material step, so a false result can leave them updated. With the
        /// designer's start value of 0.2, Distance becomes 0.2.
        /// </summary>
        private bool SetParameters()
        {
            if (_parameters == null)
                return false;

            _parameters.CurveID1 = _curveId1;
            _parameters.CurveID2 = _curveId2;
            if (_parameters.CurveID1 == Guid.Empty || _parameters.CurveID2 == Guid.Empty) return false;

            _parameters.Distance = Convert.ToDouble(DistanceUpDown.Value);
            _parameters.FlipStones = controlSwitchButtonFlips.Value;
            try
            {
                ComboItem item = (ComboItem)comboBoxMaterial.SelectedItem;
                RhinoGoldMaterial rgMaterial;
                Kernel.LibraryMaterial.GetMaterialFromId((Guid)item.Tag, out rgMaterial);
                _parameters.Material = rgMaterial;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private bool FillMaterialsList()
        {
            try
            {
                // Returns false when the library holds no materials at all.
                comboBoxMaterial.Items.Clear();
                if (Kernel.LibraryMaterial.RhinoGoldMaterials == null ||
                    Kernel.LibraryMaterial.RhinoGoldMaterials.Count < 1) return false;
                var i = 0;
                foreach (var rgMaterial in Kernel.LibraryMaterial.RhinoGoldMaterials)
                {
                    // Only gem materials are listed, so i counts only the added items and matches
                    // their positions in the combo.
                    if (!rgMaterial.IsGem()) continue;
                    // The icon is scaled to 40x40 to match the list's item height of 40.
                    var icono = new Bitmap(rgMaterial.Icon, new Size(40, 40));
                    var item = new ComboItem(rgMaterial.Name, icono)
                    {
                        Tag = rgMaterial.ID,
                        TextLineAlignment = StringAlignment.Center,
                        TextAlignment = StringAlignment.Center,
                        BackColor = Color.White
                    };
                    comboBoxMaterial.Items.Add(item);
                    // The default is matched by name. Without a match nothing is selected, and
                    // SetParameters fails until the user picks a material. Setting SelectedIndex
                    // raises SelectedIndexChanged, which returns early while the curve ids are
                    // empty.
                    if (RhinoGoldSettings.Settings.DefaultGemMaterial != null &&
                        rgMaterial.Name == RhinoGoldSettings.Settings.DefaultGemMaterial.Name)
                        comboBoxMaterial.SelectedIndex = i;
                    i++;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        #region Events
        /// <summary>
        /// The same split between threads as the start handler, plus an IsDisposed check; the
        /// redraw at the end runs in every case so the conduit shows the new gems.
        /// </summary>
        void __ComputeOnFinish(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                {
                    Invoke(new UiAction(() =>
                    {
                        progressBar.Visible = true;
                    }));
                }
            }
            else
            {
                if (!IsDisposed)
                    UpdateProgressMaximum();
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Progress is read from the gem object inside UpdateProgressValue, not from the event
        /// arguments.
        /// </summary>
        void __ComputeProgressChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                {
                    Invoke(new UiAction(UpdateProgressValue));
                }
            }
            else
            {
                if (!IsDisposed)
                    UpdateProgressValue();
            }
        }

        void __ComputeProgressChangedMaxValue(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                    Invoke(new UiAction(UpdateProgressMaximum));
            }
            else
            {
                if (!IsDisposed)
                    UpdateProgressMaximum();
            }
        }

        private void UpdateProgressMaximum()
        {
            if (progressBar != null && _parametricGem != null)
                progressBar.Maximum = _parametricGem.ProgresMaxValue;
        }

        /// <summary>
        /// If the gem reports a value above the bar's maximum, the maximum is raised first, so
        /// Value never exceeds Maximum; for example, a value of 12 against a maximum of 10 sets the
        /// maximum to 12.
        /// </summary>
        private void UpdateProgressValue()
        {
            if (_parametricGem == null || progressBar == null) return;

            if (_parametricGem.ProgresValue > progressBar.Maximum)
                progressBar.Maximum = _parametricGem.ProgresValue;
            progressBar.Value = _parametricGem.ProgresValue;
        }
        #endregion

        #region Conduit

        /// <summary>
        /// Each gem's bounding box is added so that zooming to extents includes the preview.
        /// </summary>
        public void ConduitCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (_parametricGem == null) return;

            if (_parametricGem.Gems == null || _parametricGem.Gems.Count < 1) return;
            foreach (var gem in _parametricGem.Gems)
            {
                e.IncludeBoundingBox(gem.GetBoundingBox());
            }
        }
        public void ConduitDraw(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (_parametricGem == null) return;

            if (_parametricGem.Gems == null || _parametricGem.Gems.Count < 1) return;
            Rhino.Display.DisplayMaterial cm;
            // The gem material's display material is used when one exists; otherwise the gems are
            // shaded in a plain Azure material.
            if (_parametricGem.Material != null && _parametricGem.Material.GetDisplayMaterial() != null)
            {
                cm = _parametricGem.Material.GetDisplayMaterial();
            }
            else cm = new Rhino.Display.DisplayMaterial(Color.Azure);

            foreach (var gem in _parametricGem.Gems)
            {
                e.Display.DrawMeshShaded(gem.GemMesh, cm);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Parameterless delegate used to marshal the UI updates through Invoke.
        /// </summary>
        private delegate void UiAction();
    }
}
