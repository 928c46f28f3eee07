/*
 * Lets the user pick Rhino objects and a 3D printer, then merges the objects into one mesh and
 * slices it at a layer height taken from that printer's resolution list. The slices can be
 * previewed in the viewport and written to an SLC file. On load, the printer combo is filled from
 * the printer library and the last printer and resolution are restored from the registry. The
 * Preview button builds a Slicer, which holds the state shared by the handlers, and runs its
 * ComputeSlices on a BackgroundWorker. Slicer events feed the progress bar, and completion enables
 * the slice playback group, whose slider picks the layer that DrawOverlay paints. KillControl
 * detaches the overlay handler and saves the current selection.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra.Libraries;
using EvroTra.Manufacturing;
using EvroTra.Tools;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Manufacturing.SLCWizard
{
    #region Sealed Clases

    /// <summary>
    ///   Wizard control that slices the selected geometry and exports it as an SLC file.
    /// </summary>
    public sealed class UserControlSlcWizard : MainRhinoGoldUserControl
    {
        #region Constants

        /// <summary>
        /// Registry keys under the current user. The printer key holds the combo's display text
        /// "Manufacturer - MachineName", not the printer file name; the resolution key holds the
        /// invariant-culture text of the resolution.
        /// </summary>
        private const string LastPrinterKey = "slcPrinter";
        private const string LastResolutionKey = "slcmilimeters";

        #endregion

        #region Controls

        /// <summary>
        /// Owns the timer through the designer container, so Dispose releases it.
        /// </summary>
        private IContainer components;
        private SelectGeometry m_selectGeometry;
        private ButtonX m_buttonHelp;
        private ButtonX m_buttonCancel;
        private ButtonX m_buttonOK;
        private GroupPanel groupPanelPrinter;
        private ComboBox m_resolutionCombo;
        private ComboBox m_printersCombo;
        private ProgressBarX m_progressSlicesComputing;
        /// <summary>
        /// Drives slice playback; with a 50 ms interval it advances about 20 layers per second, and
        /// it ticks on the UI thread so it can set the slider directly.
        /// </summary>
        private System.Windows.Forms.Timer m_timer;
        private Button m_buttonBack;
        private Button m_buttonForward;
        private Button m_buttonStop;
        private GroupPanel groupPanelSlice;
        private Slider trackSlicesPreview;
        /// <summary>
        /// Runs Slicer.ComputeSlices off the UI thread; DoWork and RunWorkerCompleted are wired in
        /// the designer code and the constructor.
        /// </summary>
        private BackgroundWorker m_worker;
        private ButtonX m_bakeButton;
        private TableLayoutPanel tableLayoutPanel;
        private Panel panelButtons;
        private DevComponents.DotNetBar.Controls.Line lineSeparator;

        #endregion

        #region Constructors

        /// <summary>
        ///   UserControlSlcWizard control constructor.
        /// </summary>
        public UserControlSlcWizard()
        {
            InitializeComponent();
            Localisation.LocalizeWindowsFormsControl(groupPanelSlice);
            Localisation.LocalizeWindowsFormsControl(groupPanelPrinter);

            m_passImage = new DisplayBitmap(Resources.SLC_RESULT_OK);
            m_failImage = new DisplayBitmap(Resources.SLC_RESULT_KO);
            m_worker.RunWorkerCompleted += workerComputeAnalysis_RunWorkerCompleted;
            // DrawOverlay is a static Rhino event, so this handler stays attached until
            // KillControl removes it.
            DisplayPipeline.DrawOverlay += DisplayPipeline_DrawOverlay;


            ToolTip tooltip = new ToolTip
                {
                    AutoPopDelay = 5000,
                    InitialDelay = 500,
                    ReshowDelay = 500,
                    ShowAlways = true,
                };

            tooltip.SetToolTip(m_buttonOK, Localize.sOK);
            tooltip.SetToolTip(m_buttonCancel, Localize.sCancel);
            tooltip.SetToolTip(m_buttonHelp, Localize.sHelp);
            tooltip.SetToolTip(m_bakeButton, Localize.sPreview);
            tooltip.SetToolTip(m_buttonBack, Localize.toolBackAnimation);
            tooltip.SetToolTip(m_buttonForward, Localize.toolFowardAnimation);
            tooltip.SetToolTip(m_buttonStop, Localize.toolStop);

            // Overwrites the designer's literal group captions with localized text.
            ReLocalizeControl();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Parallel to m_printersCombo.Items: entry i is the library file name for combo item i.
        /// Both lists are filled in the same loop, so any code indexing this list by SelectedIndex
        /// depends on that pairing.
        /// </summary>
        private readonly List<string> m_printerFileNames = new List<string>();

        private void UserControlTurntable_Load(object sender, EventArgs e)
        {
            m_printersCombo.Items.Clear();
            m_printerFileNames.Clear();

            foreach (string fileName in LibraryPrinters.PrinterFileNames)
            {
                Printer3Dcam impresora = LibraryPrinters.GetPrinterByName(fileName);

                // Printers without a manufacturer or machine name are left out of both the combo
                // and the file-name list.
                if (!string.IsNullOrEmpty(impresora.Manufacturer) &&
                    !string.IsNullOrEmpty(impresora.MachineName))
                {
                    string printerModelName = string.Format("{0} - {1}", impresora.Manufacturer, impresora.MachineName);
                    m_printerFileNames.Add(fileName);
                    m_printersCombo.Items.Add(printerModelName);
                }
            }

            if (m_printersCombo.Items.Count > 0)
            {
                string lastPrinter = Register.LoadOnCu(LastPrinterKey);

                if (string.IsNullOrEmpty(lastPrinter))
                {
                    m_printersCombo.SelectedIndex = 0;
                }
                else
                {
                    // Looks the saved printer up by display text; if no item matches, no printer
                    // is selected here.
                    for (int i = 0; i < m_printersCombo.Items.Count; i++)
                    {
                        if (m_printersCombo.Items[i].ToString() == lastPrinter)
                        {
                            // Setting SelectedIndex raises m_printersCombo_SelectedIndexChanged,
                            // which refills the resolution combo, so the saved resolution can only
                            // be matched after this step.
                            m_printersCombo.SelectedIndex = i;
                            break;
                        }
                    }

                    string lastResolution = Register.LoadOnCu(LastResolutionKey);

                    if (!string.IsNullOrEmpty(lastResolution))
                    {
                        // There is no break, so the last matching item wins; each selection raises
                        // m_resolutionCombo_SelectedIndexChanged, which resets the slicer and
                        // flashes Preview.
                        for (int i = 0; i < m_resolutionCombo.Items.Count; i++)
                        {
                            if (m_resolutionCombo.Items[i].ToString() == lastResolution)
                            {
                                m_resolutionCombo.SelectedIndex = i;
                            }
                        }
                    }
                }


                // Preselected Rhino objects are loaded only when at least one printer is
                // available.
                m_selectGeometry.LoadRhinoPreSelectedGeometry(null, true);
            }
            else
            {
                DialogResult result = MessageBox.Show(Localize.sThere_are_not_printers_defined_Please_define_one_before_to_proceed,
                                                      Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Without any usable printer the wizard closes immediately and adds nothing to the
                // document.
                this.KillControl(false);
            }
        }

        private void m_selectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (m_selectGeometry.ObjectsID.Any())
            {
                // Prompts the user to press Preview once some objects are selected.
                m_bakeButton.MakeButtonFlash();
            }
        }

        #endregion

        #region Timer

        /// <summary>
        /// true plays layers upward, false plays them downward.
        /// </summary>
        private bool m_direction = true;

        /// <summary>
        /// Steps the slider by one layer per tick and stops at Minimum or Maximum without wrapping.
        /// The timer keeps running until Stop is pressed or DrawOverlay meets a void slice.
        /// </summary>
        private void m_timer_Tick(object sender, EventArgs e)
        {
            if (m_direction)
            {
                if (trackSlicesPreview.Value < trackSlicesPreview.Maximum)
                {
                    trackSlicesPreview.Value = trackSlicesPreview.Value + 1;
                }
            }
            else
            {
                if (trackSlicesPreview.Value > trackSlicesPreview.Minimum)
                {
                    trackSlicesPreview.Value = trackSlicesPreview.Value - 1;
                }
            }
            
        }

        /// <summary>
        /// Back and Forward only set the direction and start the timer; the movement happens in
        /// m_timer_Tick.
        /// </summary>
        private void m_buttonBack_Click(object sender, EventArgs e)
        {
            m_direction = false;
            m_timer.Enabled = true;
        }

        private void m_buttonForward_Click(object sender, EventArgs e)
        {
            m_direction = true;
            m_timer.Enabled = true;
        }

        private void m_buttonStop_Click(object sender, EventArgs e)
        {
            m_timer.Enabled = false;
        }
        #endregion


        #region Slide

        private void m_trackSlicesPreview_ValueChanged(object sender, EventArgs e)
        {
            // Fires for both user drags and timer steps. For example, value 12 with maximum 240
            // shows "12 / 240", and the redraw makes DrawOverlay paint layer 12.
            trackSlicesPreview.Text = string.Format("{0} / {1}", trackSlicesPreview.Value, trackSlicesPreview.Maximum);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        #endregion

        #region Button Events

        private void m_printersCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new printer invalidates any computed slices, so the slicer is reset and playback
            // stays disabled until Preview is run again.
            if (m_slicer != null)
                m_slicer.Reset();
            groupPanelSlice.Enabled = false;

            m_resolutionCombo.Items.Clear();

            // Maps the combo position to the library file name through the parallel
            // m_printerFileNames list.
            Printer3Dcam printer = LibraryPrinters.GetPrinterByName(m_printerFileNames[m_printersCombo.SelectedIndex]);

            var resolutions = printer.Resolutions;

            foreach (double res in resolutions)
            {
                // Invariant culture keeps the decimal point stable so m_bakeButton_Click can parse
                // the text back with the same culture.
                m_resolutionCombo.Items.Add(res.ToString(CultureInfo.InvariantCulture));
            }

            if (m_resolutionCombo.Items.Count > 0)
            {
                // Selecting the first resolution raises m_resolutionCombo_SelectedIndexChanged as
                // well.
                m_resolutionCombo.SelectedIndex = 0;
                m_bakeButton.MakeButtonFlash();
            }
            else
            {
                // The same "no printers" message is shown when the chosen printer lists no
                // resolutions.
                DialogResult result = MessageBox.Show(Localize.sThere_are_not_printers_defined_Please_define_one_before_to_proceed,
                                                      Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void m_resolutionCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any resolution change makes existing slices stale, so they are reset and the
            // playback group is disabled.
            if (m_slicer != null)
                m_slicer.Reset();

            m_bakeButton.MakeButtonFlash();
            groupPanelSlice.Enabled = false;
        }




        /// <summary>
        /// Wired to a click on the progress bar. worker_DoWork never checks the worker's
        /// CancellationPending, so stopping a running computation rests on the slicer's
        /// IsCancelPending flag.
        /// </summary>
        private void m_abortButton_Click(object sender, EventArgs e)
        {
            if (m_slicer != null)
                m_slicer.IsCancelPending = true;
            m_worker.CancelAsync();
        }

        private void m_bakeButton_Click(object sender, EventArgs e)
        {
            m_bakeButton.StopButtonFlash();
            // With nothing selected, no slicer is created and any previous one is kept.
            if (m_selectGeometry.ObjectsID.Count < 1)
            {
                DialogResult result = MessageBox.Show(Localize.sPlease_select_the_mesh_to_export,
                                                      Localize.AplicationTitle,
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Error);
                return;
            }

            List<Guid> ids = m_selectGeometry.ObjectsID;

            // All selected objects are merged into this single mesh, and the whole mesh is sliced
            // as one body.
            Rhino.Geometry.Mesh selectionMesh = new Rhino.Geometry.Mesh();

            foreach (Guid id in ids)
            {
                RhinoObject rObject= RhinoDoc.ActiveDoc.Objects.Find(id);

                // IDs that no longer resolve to a document object are skipped.
                if (rObject != null)
                {
                    // Breps, extrusions and surfaces are converted to Breps where needed and
                    // meshed with Mesh.CreateFromBrep's default settings. Meshes are appended as
                    // they are. Invalid meshes are dropped, and any other geometry type adds
                    // nothing.
                    switch (rObject.Geometry)
                    {
                        case Brep _:
                            {
                                var meshes = Rhino.Geometry.Mesh.CreateFromBrep(rObject.Geometry as Brep);

                                foreach (Rhino.Geometry.Mesh mesh in meshes)
                                {

                                    if (mesh.IsValid)
                                    {
                                        selectionMesh.Append(mesh);
                                    }
                                }
                            }
                            break;
                        case Rhino.Geometry.Mesh geometry:
                            {
                                Rhino.Geometry.Mesh mesh = geometry;
                                if (mesh.IsValid)
                                {
                                    selectionMesh.Append(mesh);
                                }
                            }
                            break;
                        case Extrusion _:
                            {
                                var meshes = Rhino.Geometry.Mesh.CreateFromBrep(((Extrusion) rObject.Geometry).ToBrep());

                                foreach (Rhino.Geometry.Mesh mesh in meshes)
                                {

                                    if (mesh.IsValid)
                                    {
                                        selectionMesh.Append(mesh);
                                    }
                                }
                            }
                            break;
                        case Surface _:
                            {
                                var meshes = Rhino.Geometry.Mesh.CreateFromBrep(((Surface) rObject.Geometry).ToBrep());

                                foreach (Rhino.Geometry.Mesh mesh in meshes)
                                {

                                    if (mesh.IsValid)
                                    {
                                        selectionMesh.Append(mesh);
                                    }
                                }
                            }
                            break;
                    }
                }
            }


            double height;
            // If the text doesn't parse, TryParse leaves height at 0, and that value is passed to
            // the Slicer.
            Double.TryParse(m_resolutionCombo.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out height);

            // Each click builds a new Slicer and replaces m_slicer, so the overlay, progress and
            // export all follow the latest one.
            m_slicer = new Slicer(selectionMesh, height);
            m_slicer.OnChange += m_slicer_OnChange;

            m_slicer.OnFinish += m_slicer_OnFinish;
            // The slider and progress bar share the layer count, so slider values index into
            // Slices; DrawOverlay still checks Count before indexing.
            m_progressSlicesComputing.Maximum = m_slicer.NumberOfLayers();
            trackSlicesPreview.Maximum = m_slicer.NumberOfLayers();

            if (m_worker != null && !m_worker.IsBusy)
            {
                // Computation starts only when the worker is idle; results arrive in
                // workerComputeAnalysis_RunWorkerCompleted.
                m_worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Export needs a slicer whose computation has finished; both missing cases show the same
        /// hint to run Preview first.
        /// </summary>
        private void M_saveButton_Click(object sender, EventArgs e)
        {
            if(m_slicer == null)
            {
                MessageBox.Show(Localize.sPlease_click_Preview_button, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!m_slicer.IsComputed)
            {
                MessageBox.Show(Localize.sPlease_click_Preview_button, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SaveFileDialog saveFileSLC = new SaveFileDialog();
            saveFileSLC.InitialDirectory = "c:\\";
            saveFileSLC.Filter = Localize.extSLC_File;
            saveFileSLC.RestoreDirectory = true;

            if (saveFileSLC.ShowDialog() == DialogResult.OK)
            {
                // Guards against an empty file name even after OK.
                if (saveFileSLC.FileName != "")
                {
                    bool didItSuccess = SLCExporter.ExportSLC(m_slicer, saveFileSLC.FileName);

                    if (didItSuccess)
                    {
                        DialogResult resultY = MessageBox.Show(Localize.sYour_file_has_been_created_successfully, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // A successful export closes the wizard without adding objects to the
                        // document; on failure the wizard stays open.
                        KillControl(false);
                        
                    }
                    else
                    {
                        DialogResult resultN = MessageBox.Show(Localize.sThere_is_a_problem_creating_the_SLC_file, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void M_closeButton_Click(object sender, EventArgs e)
        {
            // Cancel closes the wizard without adding objects to the document.
            this.KillControl(false);
        }

        private void M_helpButton_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(@"\20_Share\10_Texts\IXVANOR_V2\3DScanning\SLCWizard.htm");
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// Unload the render control and destoys it
        /// </summary>
        /// <param name="addToDoc">if set to <see langword="true" /> objects will be added to document.</param>
        public override void KillControl(bool addToDoc = true)
        {
            // Stops the flash first, then detaches the static overlay so nothing is drawn after
            // close. The selection is saved before base.KillControl runs.
            m_bakeButton.StopButtonFlash();

            DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;

            SaveLastSelection();

            base.KillControl(addToDoc);
        }

        private delegate void ChangeProgressBarDelegate(int value);

        /// <summary>
        /// Slicer events may arrive on the worker thread. In that case the call is re-sent
        /// synchronously to the UI thread with Invoke, blocking the worker until it finishes, and
        /// the re-entered call takes the else branch. Values outside Minimum..Maximum are ignored
        /// rather than raising an exception.
        /// </summary>
        private void ChangeProgressBar(int value)
        {
            if (m_progressSlicesComputing.InvokeRequired)
            {
                ChangeProgressBarDelegate changeProgressBarDelegate = ChangeProgressBar;
                object r = Invoke(changeProgressBarDelegate, new object[] { value });
            }
            else
            {
                if (value <= m_progressSlicesComputing.Maximum && value >= m_progressSlicesComputing.Minimum)
                {
                    m_progressSlicesComputing.Value = value;
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Save Last Selection in the Windows registry
        /// </summary>
        private void SaveLastSelection()
        {
            // Saves nothing unless both a printer and a resolution are selected with non-empty
            // text, so an earlier saved pair stays in place.
            if (m_printersCombo.SelectedItem == null || m_resolutionCombo.SelectedItem == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(m_printersCombo.SelectedItem.ToString()) ||
               string.IsNullOrEmpty(m_resolutionCombo.SelectedItem.ToString()))
            {
                return;
            }

            bool getSucceeded = Register.SaveOnCu(LastPrinterKey, m_printersCombo.SelectedItem.ToString());
            getSucceeded = Register.SaveOnCu(LastResolutionKey, m_resolutionCombo.SelectedItem.ToString());
        }

        /// <summary>
        /// Relocalize Control Elements
        /// </summary>
        private void ReLocalizeControl()
        {
            groupPanelPrinter.Text = Localize.s3DPrinters;
            groupPanelSlice.Text = Localize.sAnalyse;

            SetTopic(Localize.sSLCWizard);
        }


        /// <summary>
        /// Runs on a thread-pool thread; an exception thrown here is captured by BackgroundWorker
        /// and handed to the completion handler instead of reaching the UI.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            m_slicer.ComputeSlices();
        }


       
        #endregion

        #region Worker Manager

        private readonly DisplayBitmap m_passImage;
        private readonly DisplayBitmap m_failImage;
        private Slicer m_slicer;

        void workerComputeAnalysis_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
            // Runs on the UI thread after the work ends, whether or not it succeeded; playback is
            // enabled only if the slicer reports IsComputed.
            groupPanelSlice.Enabled =  m_slicer.IsComputed;
            trackSlicesPreview.Text = string.Format("{0} / {1}", trackSlicesPreview.Value, trackSlicesPreview.Maximum);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
 
        private void m_slicer_OnFinish(object sender, EventArgs e)
        {
            // Returns the progress bar to zero once slicing ends.
            ChangeProgressBar(0);
        }
 

        private void m_slicer_OnChange(object sender, EventArgs e)
        {
            // Moves the progress bar to the slicer's current layer.
            ChangeProgressBar(m_slicer.CurrentSlice);
        }

        #endregion

        #region Slider Display PreView
 
        /// <summary>
        /// Called for every viewport redraw. It first draws the slice selected by the slider, then
        /// the pass or fail badge once computation has finished.
        /// </summary>
        void DisplayPipeline_DrawOverlay(object sender, DrawEventArgs e)
        {

            if (m_slicer != null)
            {
                int currentIndx = trackSlicesPreview.Value;

                if (m_slicer.Slices != null )
                {
                    // The slider can point past the slice list while computation is under way or
                    // after a reset, so such layers are not drawn.
                    if (m_slicer.Slices.Count > currentIndx)
                    {
                        Color theColor;
                        switch (m_slicer.Slices[currentIndx].State)
                        {
                            case SliceState.Solid:
                                theColor = Color.DarkGreen;
                                break;
                            case SliceState.Void:
                                theColor = Color.DarkRed;
                                // Reaching a void layer stops playback, so animation halts on the
                                // first void slice in its path.
                                m_timer.Enabled = false;
                                break;
                            default:
                                // Any state other than Solid or Void throws while drawing.
                                throw new ArgumentOutOfRangeException();
                        }


                        foreach (var polyline in m_slicer.Slices[currentIndx].FixedPolylines)
                        {
                            e.Display.DrawPolyline(polyline, theColor, 3);
                        }
                    }
                }
            }

            if (m_slicer != null)
            {
                if (m_slicer.IsComputed)
                {
                    RhinoViewport viewport = e.Viewport;

                    // Places a 64-pixel sprite 40 pixels in from the bottom-right corner; for an
                    // 800×600 viewport it is centred at (760, 560). IsValid() chooses the pass or
                    // fail image.
                    e.Display.DrawSprite((m_slicer.IsValid() ? m_passImage : m_failImage), new Point2d(viewport.Size.Width - 40, viewport.Size.Height - 40), 64f);
                }
            }
        }


        #endregion

        #region Colors Combo Box

        /// <summary>
        /// Owner-draw handler shared by both combos; each item's text is centred in its bounds.
        /// </summary>
        private void comboColors_DrawItem(object sender, DrawItemEventArgs e)
        {
            var cmb = sender as ComboBox;
            if (cmb != null)
            {
                e.DrawBackground();
                if (e.Index >= 0)
                {

                    var format = new StringFormat();
                    format.LineAlignment = StringAlignment.Center;
                    format.Alignment = StringAlignment.Center;

                    Brush brush = new SolidBrush(cmb.ForeColor);

                    // Selected items use the system highlight text brush so they stay readable on
                    // the highlight background.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        brush = SystemBrushes.HighlightText; // To get the forecolor for a selected item

                    e.Graphics.DrawString(cmb.Items[e.Index].ToString(), cmb.Font, brush, e.Bounds, format);
                }
            }
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, and with it the playback timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a five-row table: the geometry selector, the printer group, the slice playback
        /// group (initially disabled), the progress bar and the button strip. It also wires OK to
        /// export, Cancel to close, a progress bar click to abort and Load to
        /// UserControlTurntable_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSlcWizard));
            this.m_selectGeometry = new SelectGeometry();
            this.m_buttonHelp = new ButtonX();
            this.m_buttonCancel = new ButtonX();
            this.m_buttonOK = new ButtonX();
            this.groupPanelPrinter = new GroupPanel();
            this.m_resolutionCombo = new ComboBox();
            this.m_printersCombo = new ComboBox();
            this.m_progressSlicesComputing = new ProgressBarX();
            this.m_timer = new System.Windows.Forms.Timer(this.components);
            this.m_buttonBack = new Button();
            this.m_buttonForward = new Button();
            this.m_buttonStop = new Button();
            this.groupPanelSlice = new GroupPanel();
            this.trackSlicesPreview = new Slider();
            this.m_worker = new BackgroundWorker();
            this.m_bakeButton = new ButtonX();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.panelButtons = new Panel();
            this.lineSeparator = new DevComponents.DotNetBar.Controls.Line();
            this.groupPanelPrinter.SuspendLayout();
            this.groupPanelSlice.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_selectGeometry
            // 
            this.m_selectGeometry.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_selectGeometry.BackColor = Color.Transparent;
            this.m_selectGeometry.BackgroundImage = (Image)resources.GetObject("m_selectGeometry.BackgroundImage");
            this.m_selectGeometry.BailCurve = null;
            this.m_selectGeometry.BaseCurve = null;
            this.m_selectGeometry.ChannelProfile = null;
            this.m_selectGeometry.CurveType = CurveType.Any;
            this.m_selectGeometry.CustomDisplayText = null;
            this.m_selectGeometry.CustomToolTipBottomLeftText = null;
            this.m_selectGeometry.CustomToolTipBottomRightText = null;
            this.m_selectGeometry.CustomToolTipMainText = null;
            this.m_selectGeometry.CustomToolTipTopLeftText = null;
            this.m_selectGeometry.CustomToolTipTopRightText = null;
            this.m_selectGeometry.Flash = true;
            this.m_selectGeometry.Flip = false;
            this.m_selectGeometry.GemTemplate = null;
            this.m_selectGeometry.GeometryType = GeometryType.Any;
            this.m_selectGeometry.HideElements = false;
            this.m_selectGeometry.HideMainButton = false;
            this.m_selectGeometry.ImagePath = null;
            this.m_selectGeometry.IsSelecting = false;
            this.m_selectGeometry.LoadDefaultElement = true;
            this.m_selectGeometry.Location = new System.Drawing.Point(8, 8);
            this.m_selectGeometry.LockElements = false;
            this.m_selectGeometry.Margin = new Padding(4);
            this.m_selectGeometry.Material = null;
            this.m_selectGeometry.Name = "m_selectGeometry";
            this.m_selectGeometry.Profile = null;
            this.m_selectGeometry.QuantityInterval = false;
            this.m_selectGeometry.QuantityToSelect = 0u;
            this.m_selectGeometry.Required = true;
            this.m_selectGeometry.RhinoMold = false;
            this.m_selectGeometry.SecondRing = null;
            this.m_selectGeometry.ShankCurve = null;
            this.m_selectGeometry.ShowFlipButton = false;
            this.m_selectGeometry.ShowTextInViewport = true;
            this.m_selectGeometry.SideCurve = null;
            this.m_selectGeometry.SignetTopCurve = null;
            this.m_selectGeometry.Size = new System.Drawing.Size(1109, 74);
            this.m_selectGeometry.SubObjectSelection = false;
            this.m_selectGeometry.TabIndex = 9;
            this.m_selectGeometry.Texture = null;
            this.m_selectGeometry.WorkAsButton = false;
            this.m_selectGeometry.SelectedGeometry += new EventHandler<GeometryArgs>(this.m_selectGeometry_SelectedGeometry);
            // 
            // m_buttonHelp
            // 
            this.m_buttonHelp.AccessibleRole = AccessibleRole.PushButton;
            this.m_buttonHelp.ColorTable = eButtonColor.Flat;
            this.m_buttonHelp.Dock = DockStyle.Left;
            this.m_buttonHelp.FocusCuesEnabled = false;
            this.m_buttonHelp.Image = (Image)resources.GetObject("m_buttonHelp.Image");
            this.m_buttonHelp.Location = new System.Drawing.Point(66, 0);
            this.m_buttonHelp.MinimumSize = new System.Drawing.Size(32, 32);
            this.m_buttonHelp.Name = "m_buttonHelp";
            this.m_buttonHelp.Size = new System.Drawing.Size(33, 36);
            this.m_buttonHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            this.m_buttonHelp.TabIndex = 136;
            this.m_buttonHelp.Click += new EventHandler(this.M_helpButton_Click);
            // 
            // m_buttonCancel
            // 
            this.m_buttonCancel.AccessibleRole = AccessibleRole.PushButton;
            this.m_buttonCancel.ColorTable = eButtonColor.Flat;
            this.m_buttonCancel.Dock = DockStyle.Left;
            this.m_buttonCancel.FocusCuesEnabled = false;
            this.m_buttonCancel.Image = (Image)resources.GetObject("m_buttonCancel.Image");
            this.m_buttonCancel.Location = new System.Drawing.Point(33, 0);
            this.m_buttonCancel.MinimumSize = new System.Drawing.Size(32, 32);
            this.m_buttonCancel.Name = "m_buttonCancel";
            this.m_buttonCancel.Size = new System.Drawing.Size(33, 36);
            this.m_buttonCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.m_buttonCancel.TabIndex = 135;
            this.m_buttonCancel.Click += new EventHandler(this.M_closeButton_Click);
            // 
            // m_buttonOK
            // 
            this.m_buttonOK.AccessibleRole = AccessibleRole.PushButton;
            this.m_buttonOK.ColorTable = eButtonColor.Flat;
            this.m_buttonOK.Dock = DockStyle.Left;
            this.m_buttonOK.FocusCuesEnabled = false;
            this.m_buttonOK.Image = (Image)resources.GetObject("m_buttonOK.Image");
            this.m_buttonOK.Location = new System.Drawing.Point(0, 0);
            this.m_buttonOK.MinimumSize = new System.Drawing.Size(32, 32);
            this.m_buttonOK.Name = "m_buttonOK";
            this.m_buttonOK.Size = new System.Drawing.Size(33, 36);
            this.m_buttonOK.Style = eDotNetBarStyle.StyleManagerControlled;
            this.m_buttonOK.TabIndex = 134;
            this.m_buttonOK.Click += new EventHandler(this.M_saveButton_Click);
            // 
            // groupPanelPrinter
            // 
            this.groupPanelPrinter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanelPrinter.CanvasColor = SystemColors.Control;
            this.groupPanelPrinter.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanelPrinter.Controls.Add(this.m_resolutionCombo);
            this.groupPanelPrinter.Controls.Add(this.m_printersCombo);
            this.groupPanelPrinter.DisabledBackColor = Color.Empty;
            this.groupPanelPrinter.Location = new System.Drawing.Point(6, 88);
            this.groupPanelPrinter.Margin = new Padding(2);
            this.groupPanelPrinter.Name = "groupPanelPrinter";
            this.groupPanelPrinter.Size = new System.Drawing.Size(1113, 78);
            this.groupPanelPrinter.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanelPrinter.Style.BackColorGradientAngle = 90;
            this.groupPanelPrinter.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanelPrinter.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanelPrinter.Style.BorderBottomWidth = 1;
            this.groupPanelPrinter.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanelPrinter.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanelPrinter.Style.BorderLeftWidth = 1;
            this.groupPanelPrinter.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanelPrinter.Style.BorderRightWidth = 1;
            this.groupPanelPrinter.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanelPrinter.Style.BorderTopWidth = 1;
            this.groupPanelPrinter.Style.CornerDiameter = 4;
            this.groupPanelPrinter.Style.CornerType = eCornerType.Rounded;
            this.groupPanelPrinter.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanelPrinter.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanelPrinter.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanelPrinter.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanelPrinter.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanelPrinter.TabIndex = 139;
            this.groupPanelPrinter.Text = "3D Printers";
            // 
            // m_resolutionCombo
            // 
            this.m_resolutionCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_resolutionCombo.DrawMode = DrawMode.OwnerDrawFixed;
            this.m_resolutionCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.m_resolutionCombo.FormattingEnabled = true;
            this.m_resolutionCombo.Location = new System.Drawing.Point(4, 32);
            this.m_resolutionCombo.Margin = new Padding(2);
            this.m_resolutionCombo.Name = "m_resolutionCombo";
            this.m_resolutionCombo.Size = new System.Drawing.Size(1101, 21);
            this.m_resolutionCombo.TabIndex = 1;
            this.m_resolutionCombo.DrawItem += new DrawItemEventHandler(this.comboColors_DrawItem);
            this.m_resolutionCombo.SelectedIndexChanged += new EventHandler(this.m_resolutionCombo_SelectedIndexChanged);
            // 
            // m_printersCombo
            // 
            this.m_printersCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_printersCombo.DrawMode = DrawMode.OwnerDrawFixed;
            this.m_printersCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.m_printersCombo.FormattingEnabled = true;
            this.m_printersCombo.Location = new System.Drawing.Point(4, 6);
            this.m_printersCombo.Margin = new Padding(2);
            this.m_printersCombo.Name = "m_printersCombo";
            this.m_printersCombo.Size = new System.Drawing.Size(1101, 21);
            this.m_printersCombo.TabIndex = 0;
            this.m_printersCombo.DrawItem += new DrawItemEventHandler(this.comboColors_DrawItem);
            this.m_printersCombo.SelectedIndexChanged += new EventHandler(this.m_printersCombo_SelectedIndexChanged);
            // 
            // m_progressSlicesComputing
            // 
            this.m_progressSlicesComputing.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_progressSlicesComputing.BackgroundStyle.CornerType = eCornerType.Square;
            this.m_progressSlicesComputing.Location = new System.Drawing.Point(6, 278);
            this.m_progressSlicesComputing.Margin = new Padding(2);
            this.m_progressSlicesComputing.Name = "m_progressSlicesComputing";
            this.m_progressSlicesComputing.Size = new System.Drawing.Size(1113, 23);
            this.m_progressSlicesComputing.TabIndex = 141;
            this.m_progressSlicesComputing.TextVisible = true;
            this.m_progressSlicesComputing.Click += new EventHandler(this.m_abortButton_Click);
            // 
            // m_timer
            // 
            this.m_timer.Interval = 50;
            this.m_timer.Tick += new EventHandler(this.m_timer_Tick);
            // 
            // m_buttonBack
            // 
            this.m_buttonBack.BackgroundImage = Resources.ICO_TIMEFRAME_BACK;
            this.m_buttonBack.BackgroundImageLayout = ImageLayout.Stretch;
            this.m_buttonBack.Location = new System.Drawing.Point(27, 42);
            this.m_buttonBack.Margin = new Padding(2);
            this.m_buttonBack.Name = "m_buttonBack";
            this.m_buttonBack.Size = new System.Drawing.Size(36, 35);
            this.m_buttonBack.TabIndex = 143;
            this.m_buttonBack.UseVisualStyleBackColor = true;
            this.m_buttonBack.Click += new EventHandler(this.m_buttonBack_Click);
            // 
            // m_buttonForward
            // 
            this.m_buttonForward.BackgroundImage = Resources.ICO_TIMEFRAME_NEXT;
            this.m_buttonForward.BackgroundImageLayout = ImageLayout.Stretch;
            this.m_buttonForward.Location = new System.Drawing.Point(127, 42);
            this.m_buttonForward.Margin = new Padding(2);
            this.m_buttonForward.Name = "m_buttonForward";
            this.m_buttonForward.Size = new System.Drawing.Size(36, 35);
            this.m_buttonForward.TabIndex = 144;
            this.m_buttonForward.UseVisualStyleBackColor = true;
            this.m_buttonForward.Click += new EventHandler(this.m_buttonForward_Click);
            // 
            // m_buttonStop
            // 
            this.m_buttonStop.BackgroundImage = Resources.ICO_TIMEFRAME_STOP;
            this.m_buttonStop.BackgroundImageLayout = ImageLayout.Stretch;
            this.m_buttonStop.Location = new System.Drawing.Point(77, 42);
            this.m_buttonStop.Margin = new Padding(2);
            this.m_buttonStop.Name = "m_buttonStop";
            this.m_buttonStop.Size = new System.Drawing.Size(36, 35);
            this.m_buttonStop.TabIndex = 145;
            this.m_buttonStop.UseVisualStyleBackColor = true;
            this.m_buttonStop.Click += new EventHandler(this.m_buttonStop_Click);
            // 
            // groupPanelSlice
            // 
            this.groupPanelSlice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanelSlice.CanvasColor = SystemColors.Control;
            this.groupPanelSlice.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanelSlice.Controls.Add(this.trackSlicesPreview);
            this.groupPanelSlice.Controls.Add(this.m_buttonStop);
            this.groupPanelSlice.Controls.Add(this.m_buttonBack);
            this.groupPanelSlice.Controls.Add(this.m_buttonForward);
            this.groupPanelSlice.DisabledBackColor = Color.Empty;
            this.groupPanelSlice.Enabled = false;
            this.groupPanelSlice.Location = new System.Drawing.Point(7, 171);
            this.groupPanelSlice.Name = "groupPanelSlice";
            this.groupPanelSlice.Size = new System.Drawing.Size(1111, 100);
            this.groupPanelSlice.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanelSlice.Style.BackColorGradientAngle = 90;
            this.groupPanelSlice.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanelSlice.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanelSlice.Style.BorderBottomWidth = 1;
            this.groupPanelSlice.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanelSlice.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanelSlice.Style.BorderLeftWidth = 1;
            this.groupPanelSlice.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanelSlice.Style.BorderRightWidth = 1;
            this.groupPanelSlice.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanelSlice.Style.BorderTopWidth = 1;
            this.groupPanelSlice.Style.CornerDiameter = 4;
            this.groupPanelSlice.Style.CornerType = eCornerType.Rounded;
            this.groupPanelSlice.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanelSlice.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanelSlice.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanelSlice.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanelSlice.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanelSlice.TabIndex = 146;
            this.groupPanelSlice.Text = "Analyse";
            // 
            // trackSlicesPreview
            // 
            this.trackSlicesPreview.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trackSlicesPreview.BackColor = Color.Transparent;
            this.trackSlicesPreview.BackgroundStyle.CornerType = eCornerType.Square;
            this.trackSlicesPreview.LabelPosition = eSliderLabelPosition.Top;
            this.trackSlicesPreview.Location = new System.Drawing.Point(4, 2);
            this.trackSlicesPreview.Name = "trackSlicesPreview";
            this.trackSlicesPreview.Size = new System.Drawing.Size(1099, 32);
            this.trackSlicesPreview.Style = eDotNetBarStyle.StyleManagerControlled;
            this.trackSlicesPreview.TabIndex = 146;
            this.trackSlicesPreview.Value = 0;
            this.trackSlicesPreview.ValueChanged += new EventHandler(this.m_trackSlicesPreview_ValueChanged);
            // 
            // m_worker
            // 
            this.m_worker.WorkerSupportsCancellation = true;
            this.m_worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            // 
            // m_bakeButton
            // 
            this.m_bakeButton.AccessibleRole = AccessibleRole.PushButton;
            this.m_bakeButton.ColorTable = eButtonColor.Flat;
            this.m_bakeButton.Dock = DockStyle.Left;
            this.m_bakeButton.FocusCuesEnabled = false;
            this.m_bakeButton.Image = Resources.ICO_BUTTON_PREVIEW;
            this.m_bakeButton.Location = new System.Drawing.Point(107, 0);
            this.m_bakeButton.Margin = new Padding(3, 2, 3, 2);
            this.m_bakeButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.m_bakeButton.Name = "m_bakeButton";
            this.m_bakeButton.Size = new System.Drawing.Size(33, 36);
            this.m_bakeButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.m_bakeButton.TabIndex = 147;
            this.m_bakeButton.Click += new EventHandler(this.m_bakeButton_Click);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel.Controls.Add(this.panelButtons, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.m_selectGeometry, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.groupPanelPrinter, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.m_progressSlicesComputing, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.groupPanelSlice, 0, 2);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new Padding(4);
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 82f));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 82f));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 108f));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1125, 719);
            this.tableLayoutPanel.TabIndex = 148;
            // 
            // panelButtons
            // 
            this.panelButtons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelButtons.Controls.Add(this.m_bakeButton);
            this.panelButtons.Controls.Add(this.lineSeparator);
            this.panelButtons.Controls.Add(this.m_buttonHelp);
            this.panelButtons.Controls.Add(this.m_buttonCancel);
            this.panelButtons.Controls.Add(this.m_buttonOK);
            this.panelButtons.Dock = DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(7, 311);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1111, 36);
            this.panelButtons.TabIndex = 149;
            // 
            // lineSeparator
            // 
            this.lineSeparator.Dock = DockStyle.Left;
            this.lineSeparator.ForeColor = Color.Silver;
            this.lineSeparator.Location = new System.Drawing.Point(99, 0);
            this.lineSeparator.Name = "lineSeparator";
            this.lineSeparator.Size = new System.Drawing.Size(8, 36);
            this.lineSeparator.TabIndex = 148;
            this.lineSeparator.Text = "lineSeparator";
            this.lineSeparator.VerticalLine = true;
            // 
            // UserControlSlcWizard
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel);
            this.Margin = new Padding(2);
            this.Name = "UserControlSlcWizard";
            this.Size = new System.Drawing.Size(1125, 738);
            this.Load += new EventHandler(this.UserControlTurntable_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel, 0);
            this.groupPanelPrinter.ResumeLayout(false);
            this.groupPanelSlice.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }

    #endregion
}
