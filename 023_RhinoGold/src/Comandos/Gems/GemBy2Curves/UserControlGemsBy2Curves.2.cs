/*
 * Builds a row of gems between two picked curves. Once exactly two curves are selected, their IDs,
 * the spacing, the flip switch and the chosen gem material are copied into a
 * GemsBy2CurvesParameters object and handed to a GemsBy2Curves generator, which is created on
 * first use. The preview button runs that generator's Compute on a BackgroundWorker, whose
 * progress events are marshalled back to the UI thread to drive the progress bar; clicking the bar
 * requests cancellation. While the panel is open, handlers on Rhino's static display pipeline
 * events draw each computed gem mesh and widen the view's bounding box. KillControl either commits
 * every gem as a grouped GemObject with the chosen material or drops them, then unhooks the
 * handlers and disposes the generator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using Rhino;
using Rhino.DocObjects;
using Rhino.UI;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using RGLocalization;
using Guid = System.Guid;

namespace RhinoGold.Comandos.Gems.GemBy2Curves
{
    public partial class UserControlGemsBy2Curves : MainRhinoGoldUserControl
    {
        #region Private Fields

        /// <summary>
        /// IDs of the two selected curves; they stay Guid.Empty until a selection of exactly two
        /// curves arrives, and attachParameters refuses to build parameters while either is empty.
        /// </summary>
        Guid _curveID1, _curveID2;
        /// <summary>
        /// Gem generator, created on the first valid two-curve selection and disposed in
        /// KillControl; while it is null nothing has been computed, and every handler that touches
        /// it checks for that.
        /// </summary>
        GemsBy2Curves _gems;
        /// <summary>
        /// Parameter set created in the Load handler and refreshed by attachParameters from the
        /// curve IDs and the panel's controls before each hand-off to _gems.
        /// </summary>
        GemsBy2CurvesParameters _parameters;

        /// <summary>
        /// Parameterless callback type used to pass the progress-bar update methods to
        /// Control.Invoke from the worker thread.
        /// </summary>
        private delegate void UpdateProgressDelegate();

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Inicializa un nuevo userControl de configuracion de los parametros
        /// </summary>
        public UserControlGemsBy2Curves()
        {
            InitializeComponent();

            //Principal color

            ColorSchemes.ChangeSchemeColor(panelGem);
            ColorSchemes.ChangeSchemeColor(panelParam);

            //Script Language
            LanguageLoad();
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Load Language
        /// </summary>
        private void LanguageLoad()
        {
            //Opciones Generales
            panelGem.Text = Localize.sMaterials;
            // This caption is replaced by Localize.sParameters in the Load handler, so it only
            // shows until the control loads.
            panelParam.Text = Localize.sFlip_Gems;
            SetTopic(Localize.sGemsby2curves);

            // Delays are in milliseconds; ShowAlways keeps tips working even when the host form is
            // not active.
            ToolTip toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            // buttonX1 is wired to btnCancel_Click, which commits through KillControl(true), hence
            // the OK tip; buttonX3 runs KillControl(false) and gets the Cancel tip.
            toolTip.SetToolTip(buttonX1, Localize.sOK);
            toolTip.SetToolTip(btnOpcionesAyuda, Localize.sHelp);
            toolTip.SetToolTip(buttonX3, Localize.sCancel);
            toolTip.SetToolTip(btnPreview, Localize.sPreview);
            toolTip.SetToolTip(pictureBox2, Localize.sDistance_between_gems);
            toolTip.SetToolTip(pictureBox1, Localize.sFlip_Gems);
        }

        /// <summary>
        /// Cierra el comando y libera los recursos
        /// </summary>
        /// <param name="addToDoc"> agrega a documento</param>
        public override void KillControl(bool addToDoc = true)
        {
            ScreenTools.ReleaseAll();

            // While the curve picker is still in a selection, the call only cancels that selection
            // and returns, leaving the gems, handlers and panel in place; a later call does the
            // actual close.
            if (selectGeometryThickness.IsSelecting)
            {
                selectGeometryThickness.Cancel_Click();
                return;
            }

            // Gems are committed only when at least one has been computed and addToDoc is true;
            // otherwise they are dropped by the cleanup below.
            if (_gems != null && _gems.Gems != null && _gems.Gems.Count >= 1)
            {
                if (addToDoc)
                {
                    // Every committed gem is added to this one new group, so they behave as a
                    // single group in Rhino.
                    int indexLayer = RhinoDoc.ActiveDoc.Groups.Add();

                    RhinoGoldMaterial gemMaterial = null;

                    // The selected combo item's Tag holds a material ID, compared as a string
                    // against each library material. If no item is selected or no ID matches, the
                    // default gem material setting is used, or else the library's first gem
                    // material.
                    ComboItem comboItem = cmbMaterial.SelectedItem as ComboItem;

                    foreach (RhinoGoldMaterial rhinoGoldMaterial in Kernel.LibraryMaterial.RhinoGoldMaterials)
                    {
                        if (comboItem != null)
                            if (comboItem.Tag.ToString() == rhinoGoldMaterial.ID.ToString())
                                gemMaterial = rhinoGoldMaterial;
                    }

                    if (gemMaterial == null)
                        gemMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial != null ? RhinoGoldSettings.Settings.DefaultGemMaterial : Kernel.LibraryMaterial.GetFirstGemMaterial();

                    // The Rhino material index is resolved once and shared by all committed gems.
                    int rhinoIndexMaterial = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(gemMaterial, true);
                    foreach (Gem gem in _gems.Gems)
                    {
                        Gem gema = gem;
                        if (gema != null)
                        {
                            // Each gem is wrapped in a GemObject and added first; its attributes
                            // are then replaced with an object-sourced material, the current layer
                            // and the new group.
                            GemObject gemObject = new GemObject(gema);
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                            ObjectAttributes objAttr = new ObjectAttributes
                            {
                                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                                MaterialIndex = rhinoIndexMaterial,
                                LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                            };
                            objAttr.AddToGroup(indexLayer);

                            bool ac = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, objAttr, true);
                        }
                    }

                    RhinoDoc.ActiveDoc.Views.Redraw();
                }

            }

            // Whether or not the gems were committed, the generator is flagged as cancelled,
            // detached from the four events wired in selectGeometryAccentCurve_SelectedGeometry,
            // and disposed.
            if (_gems != null)
            {
                _gems.IsCancellingPending = true;
                _gems.ProgressChanged -= ProgressValue;
                _gems.ProgressChangedMaxValue -= _gems_ProgressChangedMaxValue;
                _gems.OnStart -= _gems_OnStart;
                _gems.OnFinish -= _gems_OnFinish;
                _gems.Dispose();
            }

            // Unhooks the static display pipeline handlers; left attached, they would keep drawing
            // this control's gems after it closes. The redraw then clears the preview.
            ConduitEnable(false);
            RhinoDoc.ActiveDoc.Views.Redraw();

            selectGeometryThickness.Dispose();
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Evento del Load del UserControl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControlGems_Load(object sender, EventArgs e)
        {
            this.Text = Localize.sGemsby2curves;
            panelParam.Text = Localize.sParameters;
            // _parameters must exist before any selection arrives, because attachParameters
            // returns false while it is null and _gems would then never be created.
            _parameters = new GemsBy2CurvesParameters();

            // If the material list cannot be loaded, a message is shown and both the display
            // handlers and the pre-selection step are skipped, so the panel has no preview.
            if (!LoadGemsList())
            {
                DialogResult q = Dialogs.ShowMessageBox(Localize.sThereisaproblemingemslistfile, RhinoGoldSettings.Settings.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            ConduitEnable(true);
            selectGeometryThickness.LoadRhinoPreSelectedGeometry(null, true);
        }

        /// <summary>
        /// Evento Click del boton OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Wired to buttonX1: closes the panel and adds the computed gems to the document.
            KillControl(true);
        }

        /// <summary>
        /// Evento Click del boton Cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFromCanvas_Click(object sender, EventArgs e)
        {
            // Wired to buttonX3: closes the panel without adding gems.
            KillControl(false);
        }

        /// <summary>
        /// Evento SelectedGeometry del Control SelectGeometryThickness
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectGeometryAccentCurve_SelectedGeometry(object sender, EventArgs e)
        {
            // Any selection that is not exactly two curves is ignored, leaving the earlier IDs and
            // generator untouched.
            if (selectGeometryThickness.CurvesID == null || selectGeometryThickness.CurvesID.Count != 2)
                return;

            _curveID1 = selectGeometryThickness.CurvesID[0];
            _curveID2 = selectGeometryThickness.CurvesID[1];

            // _gems is only created once attachParameters succeeds, that is with both IDs set and
            // a material item selected; otherwise it stays null and btnPreview_Click stops early.
            if (attachParameters())
            {
                if (_gems == null)
                {
                    // On first use the generator is created and its progress, maximum, start and
                    // finish events are wired here; KillControl unwires them.
                    _gems = new GemsBy2Curves();
                    if (_parameters != null)
                        _gems.Parameters = _parameters;

                    _gems.ProgressChanged += ProgressValue;
                    _gems.ProgressChangedMaxValue += _gems_ProgressChangedMaxValue;
                    _gems.OnStart += _gems_OnStart;
                    _gems.OnFinish += _gems_OnFinish;
                }
                else
                {
                    _gems.Parameters = _parameters;
                }
            }

            // Selection computes nothing by itself; the preview button flashes to prompt a
            // recompute.
            if (_curveID1 != Guid.Empty && _curveID2 != Guid.Empty)
            {
                ScreenTools.MakeButtonFlash(btnPreview);
            }
        }

        /// <summary>
        /// Evento SelectedIndexChanged del combo de materiales
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The parameters are pushed to an existing generator even when attachParameters fails,
            // so the IDs it copied before failing still reach _gems.
            bool cab = attachParameters();
            if (_gems != null)
                _gems.Parameters = _parameters;
        }

        /// <summary>
        /// Evento OnFlipChanged del Control SelectGeometryThickness
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectGeometryThickness_OnFlipChanged(object sender, GeometryArgs e)
        {
            // Unlike btnPreview_Click, this starts a recompute at once, without attachParameters
            // and without disabling the buttons; DoWork does nothing while _gems is null.
            if (_gems != null)
                _gems.Parameters.Reverse = e.Flip;

            if (!_workGems.IsBusy)
                _workGems.RunWorkerAsync();
        }

        /// <summary>
        /// Evento Click del boton Preview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Only one computation runs at a time, so a click while the worker is running is
            // ignored.
            if (_workGems.IsBusy) return;

            ScreenTools.StopButtonFlash(btnPreview);
            // The bar shows the cancel caption during the run because clicking it calls
            // buttonCancel_Click.
            progressBar.Text = Localize.sCancel;

            // If parameters cannot be built or no generator exists yet, the click ends here with
            // the flash already stopped and nothing disabled.
            if (!attachParameters()) return;
            if (_gems == null) return;

            _gems.Parameters = _parameters;
            // These controls stay disabled until backgroundWorker1_RunWorkerCompleted or
            // buttonCancel_Click re-enables them, so the parameters cannot change mid-run.
            buttonX3.Enabled = false;
            buttonX1.Enabled = false;
            btnFlip.Enabled = false;
            btnPreview.Enabled = false;
            ctrlDistanceBetweenGems.Enabled = false;

            // A BackgroundWorker cannot be started again while it is busy. If the worker still
            // reports a pending cancel, a fresh worker is created and the same handlers are wired
            // to it.
            if (_workGems.CancellationPending || _workGems.IsBusy)
            {
                _workGems.Dispose();
                _workGems = new BackgroundWorker();
                _workGems.DoWork += backgroundWorker1_DoWork;
                _workGems.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
                _workGems.WorkerSupportsCancellation = true;
            }
            _workGems.RunWorkerAsync();
        }

        /// <summary>
        /// Evento ValueChanged de la distancia entre gemas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrlDistanceBetweenGems_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilds the parameters from the new spacing and flashes the preview button once
            // both curves are set. UpDownEditor_KeyUp also calls it with null event args, which
            // this handler never reads.
            attachParameters();
            if (_gems != null && _gems.Parameters != null)
                _gems.Parameters = _parameters;

            if (_curveID1 != Guid.Empty)
            {
                if (_curveID2 != Guid.Empty)
                {
                    ScreenTools.MakeButtonFlash(btnPreview);
                }
            }
        }

        /// <summary>
        /// Evento del Clic en Flip del Formulario Principal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFlip_Click(object sender, EventArgs e)
        {
            // Flips the gems already computed through _gems.Flip and redraws without a recompute;
            // the same switch value also goes into FlipStones on the next attachParameters call.
            if (_gems != null)
                _gems.Flip(btnFlip.Value);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Evento del Click del Boton Ayuda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpcionesAyuda_Click(object sender, EventArgs e)
        {
            // Opens the help topic for this command by its topic key.
            EvroTra.Tools.Help.RunHelp("CDM2_Funcionalidades_gemas_by_2_curves");
        }

        /// <summary>
        /// Evento del Key Up calcular presionando ENTER
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpDownEditor_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter re-runs the distance handler with the spinner's current value.
            if (e.KeyCode == Keys.Return)
                ctrlDistanceBetweenGems_ValueChanged(sender, null);
        }

        /// <summary>
        /// Evento del DrawItem del listado del combo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEx1_DrawItem(object sender, DrawItemEventArgs e)
        {
            //https://msdn.microsoft.com/en-us/library/system.windows.forms.combobox.drawitem(v=vs.110).aspx#Examples

            ComboBox cmb = sender as ComboBox;
            // The combo's DrawMode is OwnerDrawVariable, so each item is painted by this handler.
            if (cmb != null)
            {


                // Draw the background of the item.
                e.DrawBackground();

                // Index is -1 when there is no item to draw, for example in an empty list; then
                // only the background is painted.
                if (e.Index >= 0)
                {
                    StringFormat strFormat = new StringFormat();
                    strFormat.LineAlignment = StringAlignment.Center;
                    strFormat.Alignment = StringAlignment.Center;

                    Brush foreBrush = new SolidBrush(cmb.ForeColor);

                    // Selected rows use the system highlight text colour so the name stays
                    // readable on the highlight background.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        foreBrush = SystemBrushes.HighlightText;

                    e.Graphics.DrawString(cmb.Items[e.Index].ToString(), cmb.Font, foreBrush, e.Bounds, strFormat);

                    // The 40x40 icon built in LoadGemsList is drawn at the item's top-left corner,
                    // over the centred name, and matches the combo's ItemHeight of 40.
                    ComboItem comboItem = cmb.Items[e.Index] as ComboItem;
                    if (comboItem != null)
                        e.Graphics.DrawImage(comboItem.Image, e.Bounds.Left, e.Bounds.Top);
                }
            }

        }

        private void panelThickness_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panelParam_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base class dispose the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Evento de inicio del calculo de las gemas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _gems_OnStart(object sender, EventArgs e)
        {
            // When Compute raises this from DoWork, InvokeRequired is true and a blocking Invoke
            // only shows the bar; a direct UI-thread call only updates the maximum.
            if (this.InvokeRequired)
            {
                UpdateProgressDelegate showProgress = new UpdateProgressDelegate(ShowProgressBarOnStart);
                object result = this.Invoke(showProgress);
                return;
            }

            UpdateProgressMaxValue();
        }

        /// <summary>
        /// Evento de fin del calculo de las gemas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _gems_OnFinish(object sender, EventArgs e)
        {
            // Skips the UI update once the control is disposed, but still asks Rhino to redraw so
            // the display handlers show the finished meshes.
            if (this.InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    UpdateProgressDelegate showProgress = new UpdateProgressDelegate(ShowProgressBarOnFinish);
                    if (showProgress.Target != null)
                    {
                        object result = this.Invoke(showProgress);
                    }
                }
            }
            else if (!this.IsDisposed)
            {
                UpdateProgressMaxValue();
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Evento de cambio del valor maximo del progreso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _gems_ProgressChangedMaxValue(object sender, EventArgs e)
        {
            // Marshals the new maximum onto the UI thread; once the control is disposed, nothing
            // is updated.
            if (this.InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    UpdateProgressDelegate updateMax = new UpdateProgressDelegate(UpdateProgressMaxValue);
                    if (updateMax.Target != null)
                    {
                        object result = this.Invoke(updateMax);
                        return;
                    }
                }
            }
            else if (!this.IsDisposed)
            {
                UpdateProgressMaxValue();
            }
        }

        /// <summary>
        /// Evento de cambio del valor del progreso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgressValue(object sender, EventArgs e)
        {
            // Same pattern for the current value: a worker-thread call is marshalled with Invoke,
            // and a direct call updates the bar unless the control is disposed.
            if (this.InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    UpdateProgressDelegate updateValue = new UpdateProgressDelegate(UpdateProgressValue);
                    if (updateValue.Method != null)
                    {
                        object result = this.Invoke(updateValue);
                        return;
                    }
                }
            }
            else if (!this.IsDisposed)
            {
                UpdateProgressValue();
            }
        }

        private void ShowProgressBarOnFinish()
        {
            progressBar.Visible = true;
        }

        private void ShowProgressBarOnStart()
        {
            progressBar.Visible = true;
        }

        /// <summary>
        /// Maximum is raised first when the reported value exceeds it, so Value never lies above
        /// Maximum; for example, Maximum 10 and ProgresValue 12 give Maximum 12 and Value 12.
        /// </summary>
        private void UpdateProgressValue()
        {
            if (_gems == null) return;

            if (_gems.ProgresValue > progressBar.Maximum)
                progressBar.Maximum = _gems.ProgresValue;

            progressBar.Value = _gems.ProgresValue;
        }

        /// <summary>
        /// Needs _gems to be set, which holds when it runs from one of the generator's events.
        /// </summary>
        private void UpdateProgressMaxValue()
        {
            progressBar.Maximum = _gems.ProgresMaxValue;
        }

        /// <summary>
        /// Load the List of Gems
        /// </summary>
        /// <returns></returns>
        private bool LoadGemsList()
        {

            try
            {
                // Clearing first keeps the counter i equal to each added item's combo index.
                cmbMaterial.Items.Clear();
                // A missing or empty library reports failure; a library with no gem materials
                // still returns true, with an empty combo.
                if (Kernel.LibraryMaterial.RhinoGoldMaterials == null || Kernel.LibraryMaterial.RhinoGoldMaterials.Count < 1) return false;

                int i = 0;
                foreach (RhinoGoldMaterial rhinoGoldMaterial in Kernel.LibraryMaterial.RhinoGoldMaterials)
                {
                    // Only gem materials are listed, and i counts only those. For example, a
                    // library of [non-gem, gem A, gem B] with default B gives A index 0 and B
                    // index 1, so SelectedIndex becomes 1.
                    if (!rhinoGoldMaterial.IsGem()) continue;
                    Bitmap bitmap1 = new Bitmap(rhinoGoldMaterial.Icon, new Size(40, 40));
                    ComboItem ite = new ComboItem(rhinoGoldMaterial.Name, bitmap1)
                    {
                        Tag = rhinoGoldMaterial.ID,
                        TextLineAlignment = StringAlignment.Center,
                        TextAlignment = StringAlignment.Center,
                        BackColor = Color.White
                    };
                    int c = cmbMaterial.Items.Add(ite);

                    // Setting SelectedIndex fires cmbMaterial_SelectedIndexChanged; if several gem
                    // materials share the default's name, the last one stays selected.
                    if (RhinoGoldSettings.Settings.DefaultGemMaterial != null && rhinoGoldMaterial.Name == RhinoGoldSettings.Settings.DefaultGemMaterial.Name)
                        cmbMaterial.SelectedIndex = i;
                    i++;
                }

                return true;
            }
            catch
            {
                // Any exception while building the list counts as failure, and the Load handler
                // then shows its message.
                return false;
            }
        }

        /// <summary>
        /// Attach to Parameters
        /// </summary>
        /// <returns></returns>
        private bool attachParameters()
        {
            // Returns true only when parameters exist, both curve IDs are set and the material
            // lookup throws nothing.
            if (_parameters == null) return false;

            // The IDs are copied before the empty check, so even a failing call leaves the current
            // IDs in _parameters.
            _parameters.CurveID1 = _curveID1;
            _parameters.CurveID2 = _curveID2;

            if ((_parameters.CurveID1 == Guid.Empty) || (_parameters.CurveID2 == Guid.Empty))
                return false;

            _parameters.Distance = Convert.ToDouble(ctrlDistanceBetweenGems.Value);
            _parameters.FlipStones = btnFlip.Value;

            try
            {
                // With no item selected, item is null and reading item.Tag throws; the catch turns
                // that into false and leaves Material as it was.
                ComboItem item = (ComboItem)cmbMaterial.SelectedItem;
                RhinoGoldMaterial material;

                bool ok = Kernel.LibraryMaterial.GetMaterialFromId((Guid)item.Tag, out material);
                _parameters.Material = material;

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Conduit Enable
        /// </summary>
        /// <param name="isEnable"></param>
        private void ConduitEnable(bool isEnable)
        {
            // These are static Rhino display events, and subscribing twice would draw twice. The
            // Load handler attaches them once and KillControl detaches them.
            if (isEnable)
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
        /// Widens each view's bounding box by every computed gem so the preview meshes are not
        /// clipped.
        /// </summary>
        public void ConduitCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (_gems == null) return;

            if (_gems.Gems == null || _gems.Gems.Count < 1) return;
            foreach (var gem in _gems.Gems)
            {
                e.IncludeBoundingBox(gem.GetBoundingBox());
            }
        }

        public void ConduitDraw(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (_gems == null) return;

            if (_gems.Gems == null || _gems.Gems.Count < 1) return;

            // Uses the generator material's display material when there is one, or else a plain
            // azure material.
            Rhino.Display.DisplayMaterial dm = (_gems.Material != null && _gems.Material.GetDisplayMaterial() != null) ? _gems.Material.GetDisplayMaterial() : new Rhino.Display.DisplayMaterial(Color.Azure);

            foreach (Gem gem in _gems.Gems)
            {
                e.Display.DrawMeshShaded(gem.GemMesh, dm);
            }
        }


        /// <summary>
        /// Background Worker to Work the Gems
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread; any progress events raised during Compute reach the UI
            // through the Invoke handlers above.
            if (_gems != null)
                _gems.Compute();
        }

        /// <summary>
        /// Background Worker After to work all gems - RunWorkerCompleted Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Every reset is queued with BeginInvoke on the control it changes, so each update
            // runs on that control's UI thread.
            Action actionCanceled = () => progressBar.Text = Localize.Canceled_by_user;

            Action actionTextStandar = () => progressBar.Text = String.Empty;
            Action action = () => progressBar.Value = 0;
            Action action2 = () => btnPreview.Enabled = true;
            Action action3 = () => ctrlDistanceBetweenGems.Enabled = true;
            Action action5 = () => buttonX3.Enabled = true;
            Action action6 = () => buttonX1.Enabled = true;
            Action action7 = () => btnFlip.Enabled = true;

            // With no generator, nothing is reset. That happens only when the flip handler started
            // the worker before any generator existed, and that path disables nothing.
            if (_gems == null) return;
            // The caption tells a cancel from a normal finish by the generator's flag, which
            // buttonCancel_Click or KillControl sets.
            if (_gems.IsCancellingPending)
            {
                if (progressBar != null)
                    progressBar.BeginInvoke(actionCanceled);
            }
            else
            {
                if (progressBar != null)
                    progressBar.BeginInvoke(actionTextStandar);
            }

            if (progressBar != null)
                progressBar.BeginInvoke(action);
            if (btnPreview != null)
                btnPreview.BeginInvoke(action2);
            if (ctrlDistanceBetweenGems != null)
                ctrlDistanceBetweenGems.BeginInvoke(action3);
            if (buttonX3 != null)
                buttonX3.BeginInvoke(action5);
            if (buttonX1 != null)
                buttonX1.BeginInvoke(action6);
            if (btnFlip != null)
                btnFlip.BeginInvoke(action7);
        }

        /// <summary>
        /// Cancel Operation Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Wired to the progress bar's Click: sets the generator's flag and asks the worker to
            // cancel, then resets the bar and re-enables the controls at once instead of waiting
            // for RunWorkerCompleted.
            if (_gems != null)
            {
                _gems.IsCancellingPending = true;
            }

            if (_workGems != null)
            {
                _workGems.CancelAsync();
            }

            if (progressBar != null)
            {
                progressBar.Text = Localize.Canceled_by_user;
                progressBar.Value = 0;
            }

            if (btnPreview != null)
                btnPreview.Enabled = true;

            if (ctrlDistanceBetweenGems != null)
                ctrlDistanceBetweenGems.Enabled = true;

            if (buttonX3 != null)
                buttonX3.Enabled = true;

            if (buttonX1 != null)
                buttonX1.Enabled = true;

            if (btnFlip != null)
                btnFlip.Enabled = true;
        }

        #endregion Private Methods
    }
}
