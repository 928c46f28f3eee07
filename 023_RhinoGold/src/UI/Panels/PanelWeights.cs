/*
 * Shows the estimated metal weight of the currently selected Rhino objects, one row per metal in
 * each of four tabs: Rough, Processed, Moulded and Finished. Selection events call ComputeWeight,
 * which first fills the grids from the volume of all the selected objects' meshes joined into one.
 * It then starts a BackgroundWorker that sums the exact volumes of copies of the objects'
 * geometry. The completion handler replaces the rows with values from that sum. Document events
 * are subscribed only while the control is visible, and the _first flag makes the compute after an
 * object is added or replaced return without doing anything.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Runtime;
using Rhino.UI;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Materials;
using static EvroTra.RhinoGoldSettings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RhinoGold.UI.Panels
{
    /// <summary>
    ///     Summary description for PanelWeights.
    /// </summary>
    [Guid("3ffa43bc-9eb2-4636-89de-5c7e1b53d70b")]
    public class PanelWeights : UserControl
    {
        /// <summary>
        /// Metal materials from the material library, filtered once in the constructor; each
        /// selection adds one row per entry to every grid.
        /// </summary>
        private readonly List<RhinoGoldMaterial> _metals;
        private readonly string _gramsStrings = RGLocalization.Localize.sGrams;
        private readonly string _DWTStrings = RGLocalization.Localize.sDWT;
        private readonly string _strMetal = RGLocalization.Localize.sMetal;
        /// <summary>
        /// Set by the add and replace object handlers; the next ComputeWeight call clears it and
        /// returns without computing.
        /// </summary>
        private bool _first;
        /// <summary>
        /// Created on first use and reused, so its handlers are attached only once.
        /// </summary>
        private BackgroundWorker m_baWorker;
        /// <summary>
        /// All meshes of the current selection joined into one, used for the quick first estimate.
        /// </summary>
        private Mesh m_mesh;
        /// <summary>
        /// Copies of the selected geometry that the worker reads; a new list is made for each
        /// compute, and a cancelled run restarts with the current list.
        /// </summary>
        private List<GeometryBase> m_objects;
        private SuperTabControl superTabControlMeshesWeight;
        private SuperTabControlPanel superTabControlPanel1;
        private DataGridViewX m_DataGridObjects;
        private SuperTabItem superTabItemRough;
        private ProgressBarX progressBarX1;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem superTabItemProcessed;
        private SuperTabControlPanel superTabControlPanel4;
        private SuperTabItem superTabItemMoulded;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem superTabItemFinished;
        private DataGridViewX dataGridProcessed;
        private DataGridViewX dataGridMoulded;
        private DataGridViewX dataGridFinnished;
        /// <summary>
        /// Retry budget for the completion handler's ArgumentOutOfRangeException path; reset to 3
        /// on each selection change.
        /// </summary>
        private int iteration { get; set; } = 3;
        private IContainer components = null;
        
        /// <summary>
        ///     Public constructor.
        /// </summary>
        public PanelWeights()
        {
            // Must run first because it creates the grids that InitDataGridMesh adds columns to.
            InitializeComponent();
            InitDataGridMesh(m_DataGridObjects);
            InitDataGridMesh(dataGridProcessed);
            InitDataGridMesh(dataGridMoulded);
            InitDataGridMesh(dataGridFinnished);

            superTabItemRough.Text = Localize.sRough;
            superTabItemProcessed.Text = Localize.sProcessed;
            superTabItemMoulded.Text = Localize.sMoulded;
            superTabItemFinished.Text = Localize.sFinished;

            _metals = Kernel.LibraryMaterial.RhinoGoldMaterials.Where(m => m.IsMetal()).ToList();
        }

        /// <summary>
        ///     Returns the ID of this panel.
        /// </summary>
        public static readonly Guid Id = new Guid("3ffa43bc-9eb2-4636-89de-5c7e1b53d70b");

        /// <summary>
        ///     Whether the panel is visible or not
        /// </summary>
        public static bool IsVisible
        {
            // Asks Rhino whether the panel registered under Id is shown, not whether this
            // control's Visible flag is set.
            get { return Rhino.UI.Panels.IsPanelVisible(Id); }
        }

        /// <summary>
        /// Calcula el peso de los metales a utilizar basándose en la selección de objetos
        /// </summary>
        private void ComputeWeight()
        {
            if (_first)
            {
                _first = false;
                return;
            }

            // Runs before anything else so rows from an earlier selection never mix with new ones.
            ClearData();

            // Shows the tabs again after the deselect-all handler has hidden them.
            superTabControlMeshesWeight.Visible = true;

            m_objects = new List<GeometryBase>();
            m_mesh = new Mesh();

            var selectedObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(
                new ObjectEnumeratorSettings
                {
                    SelectedObjectsFilter = true
                });
            var enumerable = selectedObjects as IList<RhinoObject> ?? selectedObjects.ToList();
            foreach (var obj in enumerable)
            {
                // Duplicates the geometry so the background thread works on its own copies, not on
                // live document objects.
                m_objects.Add(obj.Geometry.Duplicate());

                var meshes = obj.GetMeshes(MeshType.Any);
                foreach (var mesh in meshes)
                    m_mesh.Append(mesh);
            }

            // If no mass properties can be computed for the joined mesh, the method returns here
            // and the worker is never started.
            var props = VolumeMassProperties.Compute(m_mesh);
            if (props == null)
                return;
            // Fills the grids with provisional values from the mesh volume; the worker's result
            // replaces them later.
            AddDataGridObjectsRow(props.Volume);

            progressBarX1.Text = Localize.sAnalysing_meshes_refining_values;
            progressBarX1.Value = 0;

            // The worker reports progress once per object, so a selection of 3 objects fills the
            // bar at 3.
            progressBarX1.Maximum = m_objects.Count;
            if (m_objects.Count > 0)
            {
                // A busy worker is only asked to cancel here; the completion handler sees
                // Cancelled and starts it again with the new object list.
                if (m_baWorker != null && m_baWorker.IsBusy)
                {
                    m_baWorker.CancelAsync();
                }
                else
                {
                    progressBarX1.Visible = true;
                    if (m_baWorker == null)
                    {
                        m_baWorker = new BackgroundWorker
                        {
                            WorkerSupportsCancellation = true,
                            WorkerReportsProgress = true
                        };
                        m_baWorker.DoWork += (sender, e) => bgw_DoWork(sender, e);
                        m_baWorker.ProgressChanged += (sender, e) => bgw_ProgressChanged(sender, e);
                        m_baWorker.RunWorkerCompleted += (sender, e) => bgw_RunWorkerCompleted(sender, e);
                    }
                    m_baWorker.RunWorkerAsync(m_objects);
                }
            }
        }

        private void RhinoDoc_DeselectAllObjects(object sender, RhinoDeselectAllObjectsEventArgs e)
        {
            m_DataGridObjects.Rows.Clear();
            superTabControlMeshesWeight.Visible = false;
        }

        private void RhinoDoc_DeselectObjects(object sender, RhinoObjectSelectionEventArgs e)
        {
            // Recomputes on any deselection, whatever the event's Selected flag says, as long as
            // the panel is shown.
            if (!IsVisible) return;
            iteration = 3;
            ComputeWeight();
        }

        private void RhinoDoc_SelectObjects(object sender, RhinoObjectSelectionEventArgs e)
        {
            if (!IsVisible) return;
            iteration = 3;
            // Only selection events compute; the event's Selected flag must be true.
            if (e.Selected)
                ComputeWeight();
        }

        /// <summary>
        /// Converts one volume into four weights per metal and adds a row to each stage grid. It
        /// passes !grams, which is true whenever the unit setting is not grams.
        /// </summary>
        private void AddDataGridObjectsRow(double weight)
        {
            var grams = EvroTra.RhinoGoldSettings.Settings.WeightUnit == WeightUnits.Grams;

            foreach (var metal in _metals)
            {
                if (!metal.IsMetal()) continue;
                var weightInfo = new Weight(weight, metal);

                AddRow(weightInfo.GetWeightRough(!grams), metal.Name, grams, m_DataGridObjects);
                AddRow(weightInfo.GetWeightMoulded(!grams), metal.Name, grams, dataGridMoulded);
                AddRow(weightInfo.GetWeightProcessed(!grams), metal.Name, grams, dataGridProcessed);
                AddRow(weightInfo.GetWeightFinnished(!grams), metal.Name, grams, dataGridFinnished);
            }
        }

        private void AddRow(double weight, string name, bool grams, DataGridViewX dataGridObjects)
        {
            string unitType = grams ? _gramsStrings : _DWTStrings;
            // Keeps at most two decimals and drops trailing zeros: 12.3456 becomes "12.35" and 3.0
            // becomes "3", followed by a space and the unit text.
            string weightText = string.Format("{0:0.##}", weight) + " " + unitType;
            dataGridObjects.Rows.Add(
                name,
                weightText);
        }

        /// <summary>
        /// Clears the rows of all the weight grids
        /// </summary>
        private void ClearData()
        {
            // Invoke runs the clears on the control's thread and waits for them to finish before
            // returning.
            var ex = this.Invoke(new Action(() =>
            {
                m_DataGridObjects.Rows.Clear();
                this.dataGridProcessed.Rows.Clear();
                this.dataGridMoulded.Rows.Clear();
                this.dataGridFinnished.Rows.Clear();
            }));
        }

        /// <summary>
        /// Carries the worker's summed volume, plus a flag that is set when any object's volume
        /// could not be computed.
        /// </summary>
        private class VolumeResult
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="volume"></param>
            /// <param name="error"></param>
            public VolumeResult(double volume, bool error)
            {
                this.Volume = volume;
                this.Error = error;
            }

            public double Volume;

            /// <summary>
            /// Error property
            /// </summary>
            public bool Error { get; private set; }
        }

        
        /// <summary>
        /// Subroutine for weight computation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the m_objects list passed to RunWorkerAsync.
            var objects = (List<GeometryBase>)e.Argument;
            e.Result = null;

            var worker = sender as BackgroundWorker;
            if (worker == null) return;

            VolumeMassProperties props = null;
            if (objects == null) return;
            var weight = 0.0;
            var error = false;
            foreach (var obj in objects)
            {
                // Cancellation is checked before each object, so a restart waits at most for one
                // volume computation.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // The percentage is ignored; the progress handler adds one step per report.
                worker.ReportProgress(0);
                
                var objGeom = obj;
                // A null entry ends the work with a null Result, and the completion handler then
                // shows the error message.
                if (objGeom == null) return;
                props = null;
                // Only Brep, Mesh and Extrusion are measured; any other type leaves props null and
                // is treated as an error.
                if (objGeom is Brep)
                    props = VolumeMassProperties.Compute(objGeom as Brep);
                else if (objGeom is Mesh)
                    props = VolumeMassProperties.Compute(objGeom as Mesh);
                else if (objGeom is Extrusion)
                    props = VolumeMassProperties.Compute(objGeom as Extrusion);

                if (props != null)
                {
                    // Absolute values are summed so a negative volume still adds its size: volumes
                    // 2.5 and -1.0 give 3.5.
                    var volume = Math.Abs(props.Volume);
                    weight += volume;
                }
                else
                {
                    error = true;
                    // Stops at the first failed object; the partial sum is kept in the result but
                    // not displayed.
                    break;
                }
            }
            e.Result = new VolumeResult(weight, error);
        }

        /// <summary>
        /// subroutine for progress bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Each report adds one step, counting toward the Maximum set in ComputeWeight.
            progressBarX1.Value++;
        }

        private void InitDataGridMesh(DataGridViewX dataGrid)
        {
            // Columns are read back by index below, so this must add exactly the name column and
            // then the weight column.
            dataGrid.Columns.Add("Metals", _strMetal);
            var dWT = EvroTra.RhinoGoldSettings.Settings.WeightUnit == WeightUnits.DWT;
            if (!dWT)
            {
                // The column is named "Grams" in both branches; only its header text follows the
                // unit setting.
                dataGrid.Columns.Add("Grams", _gramsStrings);
            }
            else dataGrid.Columns.Add("Grams", _DWTStrings);

            dataGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Subroutine after weight computation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                // A cancelled run is restarted with the current m_objects, which ComputeWeight has
                // already replaced with the new selection.
                m_baWorker.RunWorkerAsync(m_objects);
                return;
            }

            var result = e.Result as VolumeResult;
            if (result == null || result.Error)
            {
                MessageBox.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()), Localize.sError_computing_the_exact_values__note_that_the_values_at_the_table_could_be_not_precise_, Localize.sRhinoGold, MessageBoxButtons.OK);
            }
            else
            {
                try
                {
                    // Clears the provisional mesh-based rows before adding the exact ones.
                    ClearData();
                    AddDataGridObjectsRow(result.Volume);
                }
                catch (ArgumentOutOfRangeException rangeException)
                {
                    // Starting from 3, this allows three recomputes; a fourth exception takes
                    // iteration to -1 and stops.
                    iteration--;
                    if (iteration >= 0)
                        ComputeWeight();
                }
            }

            // Reset and hidden in every case except a restart after cancel, which returns earlier
            // with the bar still running.
            progressBarX1.Value = 0;
            progressBarX1.Visible = false;
        }

        /// <summary>
        /// Occurs when the visual part of the panel changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelWeights_VisibleChanged(object sender, EventArgs e)
        {
            // The Rhino document events are static, so the handlers are attached only while the
            // control is shown and removed when it is hidden.
            if (this.Visible)
            {
                RhinoDoc.AddRhinoObject += RhinoDoc_AddRhinoObject;
                RhinoDoc.ReplaceRhinoObject += RhinoDoc_ReplaceRhinoObject;
                RhinoDoc.SelectObjects += RhinoDoc_SelectObjects;
                RhinoDoc.DeselectObjects += RhinoDoc_DeselectObjects;
                RhinoDoc.DeselectAllObjects += RhinoDoc_DeselectAllObjects;
            }
            else
            {
                // Stops any running computation once the panel is hidden.
                if (m_baWorker != null) 
                    m_baWorker.CancelAsync();
                 RhinoDoc.AddRhinoObject -= RhinoDoc_AddRhinoObject;
                RhinoDoc.ReplaceRhinoObject -= RhinoDoc_ReplaceRhinoObject;
                RhinoDoc.SelectObjects -= RhinoDoc_SelectObjects;
                RhinoDoc.DeselectObjects -= RhinoDoc_DeselectObjects;
                RhinoDoc.DeselectAllObjects -= RhinoDoc_DeselectAllObjects;
            }
        }
        private void RhinoDoc_AddRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            // The next ComputeWeight call returns early because this flag is set.
            _first = true;
        }

        private void RhinoDoc_ReplaceRhinoObject(object sender, RhinoReplaceObjectEventArgs e)
        {
            _first = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The worker is not placed in components, so it is not disposed here.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tab control with the tabs in the order Rough, Processed, Moulded, Finished,
        /// each holding a read-only grid. The progress bar is docked at the bottom and hidden until
        /// a computation starts. It also wires VisibleChanged, which controls the document event
        /// subscriptions.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.superTabControlMeshesWeight = new SuperTabControl();
            this.superTabControlPanel3 = new SuperTabControlPanel();
            this.dataGridFinnished = new DataGridViewX();
            this.superTabItemFinished = new SuperTabItem();
            this.superTabControlPanel4 = new SuperTabControlPanel();
            this.dataGridMoulded = new DataGridViewX();
            this.superTabItemMoulded = new SuperTabItem();
            this.superTabControlPanel2 = new SuperTabControlPanel();
            this.dataGridProcessed = new DataGridViewX();
            this.superTabItemProcessed = new SuperTabItem();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.m_DataGridObjects = new DataGridViewX();
            this.superTabItemRough = new SuperTabItem();
            this.progressBarX1 = new ProgressBarX();
            ((ISupportInitialize)(this.superTabControlMeshesWeight)).BeginInit();
            this.superTabControlMeshesWeight.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            ((ISupportInitialize)(this.dataGridFinnished)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            ((ISupportInitialize)(this.dataGridMoulded)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            ((ISupportInitialize)(this.dataGridProcessed)).BeginInit();
            this.superTabControlPanel1.SuspendLayout();
            ((ISupportInitialize)(this.m_DataGridObjects)).BeginInit();
            this.SuspendLayout();
            // 
            // superTabControlMeshesWeight
            // 
            this.superTabControlMeshesWeight.ControlBox.CloseBox.Name = "";
            this.superTabControlMeshesWeight.ControlBox.MenuBox.Name = "";
            this.superTabControlMeshesWeight.ControlBox.Name = "";
            this.superTabControlMeshesWeight.ControlBox.SubItems.AddRange(new BaseItem[] {
                this.superTabControlMeshesWeight.ControlBox.MenuBox,
                this.superTabControlMeshesWeight.ControlBox.CloseBox});
            this.superTabControlMeshesWeight.Controls.Add(this.superTabControlPanel1);
            this.superTabControlMeshesWeight.Controls.Add(this.superTabControlPanel3);
            this.superTabControlMeshesWeight.Controls.Add(this.superTabControlPanel4);
            this.superTabControlMeshesWeight.Controls.Add(this.superTabControlPanel2);
            this.superTabControlMeshesWeight.Dock = DockStyle.Fill;
            this.superTabControlMeshesWeight.Location = new System.Drawing.Point(0, 0);
            this.superTabControlMeshesWeight.Name = "superTabControlMeshesWeight";
            this.superTabControlMeshesWeight.ReorderTabsEnabled = true;
            this.superTabControlMeshesWeight.SelectedTabFont = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControlMeshesWeight.SelectedTabIndex = 0;
            this.superTabControlMeshesWeight.Size = new System.Drawing.Size(414, 638);
            this.superTabControlMeshesWeight.TabFont = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlMeshesWeight.TabIndex = 0;
            this.superTabControlMeshesWeight.Tabs.AddRange(new BaseItem[] {
                this.superTabItemRough,
                this.superTabItemProcessed,
                this.superTabItemMoulded,
                this.superTabItemFinished});
            this.superTabControlMeshesWeight.Text = "superTabControlMeshesWeight";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.dataGridFinnished);
            this.superTabControlPanel3.Dock = DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 21);
            this.superTabControlPanel3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(414, 617);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItemFinished;
            // 
            // dataGridFinnished
            // 
            this.dataGridFinnished.AllowUserToAddRows = false;
            this.dataGridFinnished.AllowUserToDeleteRows = false;
            this.dataGridFinnished.AllowUserToOrderColumns = true;
            this.dataGridFinnished.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridFinnished.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridFinnished.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridFinnished.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridFinnished.Dock = DockStyle.Fill;
            this.dataGridFinnished.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridFinnished.Location = new System.Drawing.Point(0, 0);
            this.dataGridFinnished.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dataGridFinnished.Name = "dataGridFinnished";
            this.dataGridFinnished.ReadOnly = true;
            this.dataGridFinnished.RowHeadersVisible = false;
            this.dataGridFinnished.Size = new System.Drawing.Size(414, 617);
            this.dataGridFinnished.TabIndex = 2;
            // 
            // superTabItemFinished
            // 
            this.superTabItemFinished.AttachedControl = this.superTabControlPanel3;
            this.superTabItemFinished.GlobalItem = false;
            this.superTabItemFinished.Name = "superTabItemFinished";
            this.superTabItemFinished.Text = Localize.sFinished;
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.dataGridMoulded);
            this.superTabControlPanel4.Dock = DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 21);
            this.superTabControlPanel4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(414, 617);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItemMoulded;
            // 
            // dataGridMoulded
            // 
            this.dataGridMoulded.AllowUserToAddRows = false;
            this.dataGridMoulded.AllowUserToDeleteRows = false;
            this.dataGridMoulded.AllowUserToOrderColumns = true;
            this.dataGridMoulded.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridMoulded.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridMoulded.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridMoulded.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridMoulded.Dock = DockStyle.Fill;
            this.dataGridMoulded.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridMoulded.Location = new System.Drawing.Point(0, 0);
            this.dataGridMoulded.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dataGridMoulded.Name = "dataGridMoulded";
            this.dataGridMoulded.ReadOnly = true;
            this.dataGridMoulded.RowHeadersVisible = false;
            this.dataGridMoulded.Size = new System.Drawing.Size(414, 617);
            this.dataGridMoulded.TabIndex = 2;
            // 
            // superTabItemMoulded
            // 
            this.superTabItemMoulded.AttachedControl = this.superTabControlPanel4;
            this.superTabItemMoulded.GlobalItem = false;
            this.superTabItemMoulded.Name = "superTabItemMoulded";
            this.superTabItemMoulded.Text = Localize.sMoulded;
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.dataGridProcessed);
            this.superTabControlPanel2.Dock = DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 21);
            this.superTabControlPanel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(414, 617);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItemProcessed;
            // 
            // dataGridProcessed
            // 
            this.dataGridProcessed.AllowUserToAddRows = false;
            this.dataGridProcessed.AllowUserToDeleteRows = false;
            this.dataGridProcessed.AllowUserToOrderColumns = true;
            this.dataGridProcessed.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridProcessed.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridProcessed.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGridProcessed.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridProcessed.Dock = DockStyle.Fill;
            this.dataGridProcessed.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridProcessed.Location = new System.Drawing.Point(0, 0);
            this.dataGridProcessed.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dataGridProcessed.Name = "dataGridProcessed";
            this.dataGridProcessed.ReadOnly = true;
            this.dataGridProcessed.RowHeadersVisible = false;
            this.dataGridProcessed.Size = new System.Drawing.Size(414, 617);
            this.dataGridProcessed.TabIndex = 2;
            // 
            // superTabItemProcessed
            // 
            this.superTabItemProcessed.AttachedControl = this.superTabControlPanel2;
            this.superTabItemProcessed.GlobalItem = false;
            this.superTabItemProcessed.Name = "superTabItemProcessed";
            this.superTabItemProcessed.Text = Localize.sProcessed;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.m_DataGridObjects);
            this.superTabControlPanel1.Dock = DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(414, 613);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItemRough;
            // 
            // m_DataGridObjects
            // 
            this.m_DataGridObjects.AllowUserToAddRows = false;
            this.m_DataGridObjects.AllowUserToDeleteRows = false;
            this.m_DataGridObjects.AllowUserToOrderColumns = true;
            this.m_DataGridObjects.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.m_DataGridObjects.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.m_DataGridObjects.DefaultCellStyle = dataGridViewCellStyle4;
            this.m_DataGridObjects.Dock = DockStyle.Fill;
            this.m_DataGridObjects.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.m_DataGridObjects.HighlightSelectedColumnHeaders = false;
            this.m_DataGridObjects.Location = new System.Drawing.Point(0, 0);
            this.m_DataGridObjects.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.m_DataGridObjects.Name = "m_DataGridObjects";
            this.m_DataGridObjects.ReadOnly = true;
            this.m_DataGridObjects.RowHeadersVisible = false;
            this.m_DataGridObjects.Size = new System.Drawing.Size(414, 613);
            this.m_DataGridObjects.TabIndex = 1;
            // 
            // superTabItemRough
            // 
            this.superTabItemRough.AttachedControl = this.superTabControlPanel1;
            this.superTabItemRough.GlobalItem = false;
            this.superTabItemRough.Name = "superTabItemRough";
            this.superTabItemRough.Text = Localize.sRough;
            // 
            // progressBarX1
            // 
            this.progressBarX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.progressBarX1.Dock = DockStyle.Bottom;
            this.progressBarX1.Location = new System.Drawing.Point(0, 615);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(414, 23);
            this.progressBarX1.TabIndex = 4;
            this.progressBarX1.TextVisible = true;
            this.progressBarX1.Visible = false;
            // 
            // PanelWeights
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.superTabControlMeshesWeight);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "PanelWeights";
            this.Size = new System.Drawing.Size(414, 638);
            this.VisibleChanged += new EventHandler(this.PanelWeights_VisibleChanged);
            ((ISupportInitialize)(this.superTabControlMeshesWeight)).EndInit();
            this.superTabControlMeshesWeight.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridFinnished)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridMoulded)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridProcessed)).EndInit();
            this.superTabControlPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.m_DataGridObjects)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
