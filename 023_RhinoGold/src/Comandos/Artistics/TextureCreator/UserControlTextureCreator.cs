/*
 * Builds a texture image from selected Rhino geometry inside a RhinoGold panel and lets the user
 * save it. Selecting objects merges them into one mesh and places a two-point gumball rectangle
 * over its bounding box. Pressing the preview button copies the width and height fields into the
 * pixel size and starts a background worker. The worker renders the part of the mesh inside the
 * rectangle into a temporary bitmap file, which is then loaded into the preview picture box.
 * Closing with OK offers a PNG save dialog; the cleanup that follows deletes the temporary file,
 * hides the gumball and hands control back to the base panel.
 */
using Rhino;
using RGLocalization;
using System;
using System.IO;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Artistics.TextureCreator
{
    /// <summary>
    /// Panel control that owns one render session: the merged mesh, the gumball, the temporary
    /// output file and the worker that fills it. The selection handler must run before a render can
    /// produce anything, and KillControl must run to release the file and the gumball.
    /// </summary>
    public class UserControlTextureCreator : UI.Controls.MainRhinoGoldUserControl
    {
        #region #FIELDS#
        /// <summary>
        /// Extension used only to build the save dialog filter, so the dialog lists and suggests
        /// files of this type.
        /// </summary>
        private const string PngExtension = "png";

        /// <summary>
        /// Mirrors buttonLocking.Checked; while true, a change to one size field is copied as the
        /// same difference onto the other field.
        /// </summary>
        private bool checkLock;
        /// <summary>
        /// Rectangle handle created by the selection handler; its P1 and P2 give the X and Y extent
        /// of the render and it is hidden and dropped on close or reselection.
        /// </summary>
        private EvroTra.Gumballs.Gumball2Points _Gumball;
        /// <summary>
        /// Last height value the size handlers have accounted for; the next height change is
        /// measured against it.
        /// </summary>
        private int _tempHeight;
        /// <summary>
        /// Full path of the temporary bitmap that the renderer writes and the preview loads; set
        /// once in the Load handler and deleted in KillControl.
        /// </summary>
        private string _FileToSave;
        /// <summary>
        /// True when the first combo item is chosen; read by the worker when it calls the renderer.
        /// </summary>
        private bool _ViewFront;
        /// <summary>
        /// Gate for both size handlers: false until Load finishes, and false while a handler is
        /// changing the other field, so that change is not processed a second time.
        /// </summary>
        private bool HaveToRefresh;
        /// <summary>
        /// Combined mesh of all selected objects; null until a valid selection, and read by the
        /// worker thread.
        /// </summary>
        private Rhino.Geometry.Mesh _mesh;
        /// <summary>
        /// Construction plane of the active viewport at the moment of selection, used to orient the
        /// gumball.
        /// </summary>
        private Rhino.Geometry.Plane _ConstructionPlane;
        /// <summary>
        /// Output image size in pixels, refreshed from the numeric fields on Load and on each
        /// preview click.
        /// </summary>
        private System.Drawing.Size _Size;
        /// <summary>
        /// Last width value the size handlers have accounted for, the counterpart of _tempHeight.
        /// </summary>
        private int _tempWith;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.PictureBox picPreview;
        private System.Windows.Forms.NumericUpDown numTrackSizeHeight;
        private System.Windows.Forms.NumericUpDown numTrackSizeWith;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        internal DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.ButtonX buttonLocking;
        private DevComponents.DotNetBar.ButtonX buttonPrevTexture;
        private DevComponents.DotNetBar.ButtonX buttonOk;
        private DevComponents.DotNetBar.ButtonX buttonHelp;
        private DevComponents.DotNetBar.ButtonX buttonCancel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ComboBox comboSize;
        private System.Windows.Forms.Button buttonHorizontal;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPreview;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOptions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSize;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNumbers;
        private DevComponents.DotNetBar.PanelEx panelHeader;
        protected System.Windows.Forms.Panel panelControl;
        protected System.Windows.Forms.Panel panelItems;
        private System.Windows.Forms.Panel panelScroll;
        /// <summary>
        /// Tooltip created with the field rather than in InitComponentUI; its texts are set in the
        /// constructor and updated by the lock button.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
        private System.ComponentModel.IContainer components = null;
        #endregion #FIELDS#

        #region #DLLBUILDER#
        /// <summary>
        /// Passes the localized command name to the base panel, builds the controls, then sets the
        /// starting state.
        /// </summary>
        public UserControlTextureCreator() : base(RGLocalization.Common.comTextureCreator)
        {
            InitComponentUI();
            tableLayoutPanelPreview.Text = RGLocalization.Localize.sPreview;
            // Selects the first view option; no handler is attached to the combo box, so this does
            // not start a render.
            comboSize.SelectedIndex = 0;
            // 256 x 256 matches the designer values of both numeric fields, so _Size agrees with
            // the fields before Load reads them again.
            _Size = new System.Drawing.Size(256, 256);
            checkLock = true;
            // Seeding both trackers with 256 means the first change is measured from the designer
            // value; for example, raising height to 300 gives a difference of 44.
            _tempWith = 256;
            _tempHeight = 256;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
            // The lock starts engaged, so the button shows the unlock text, in line with
            // buttonLocking_Click.
            toolTip.SetToolTip(buttonLocking, RGLocalization.Localize.toolbuttonUnlock);
            toolTip.SetToolTip(buttonCancel, RGLocalization.Localize.sCancel);
            toolTip.SetToolTip(buttonHelp, RGLocalization.Localize.sHelp);
            toolTip.SetToolTip(buttonOk, RGLocalization.Localize.sOK);
            toolTip.SetToolTip(buttonPrevTexture, RGLocalization.Localize.sPreview);
            SetTopic(RGLocalization.Localize.sTextureCreator);
        }

        #endregion #DLLBUILDER#

        #region #PUBLIC.METHOD#
        /// <summary>
        /// Closes the panel; addToDoc is true for OK and false for Cancel, and only the OK path may
        /// ask where to save.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // addToDoc == false --> Close Button Press.

            //Exit mode.
            selectGeometry1.UnlockObjects();
            // On OK, a save is offered only when a render has already produced the temporary file;
            // otherwise the method goes straight to cleanup.
            if (addToDoc)
            {
                if (System.IO.File.Exists(_FileToSave))
                {
                    // The dialog opens in the configured textures folder and lists only files with
                    // the PNG extension.
                    SaveFileDialog save = new SaveFileDialog
                    {
                        Filter = string.Format("{0}|*.{1}", Localize.sPNGFiles, PngExtension),
                        InitialDirectory = EvroTra.RhinoGoldSettings.Settings.FolderTextures
                    };

                    // Cancelling the dialog returns before cleanup: the temporary file and the
                    // gumball stay, base.KillControl is not called and the panel stays open, so
                    // the user can save later or cancel.
                    if (save.ShowDialog() == DialogResult.OK)
                    {
                        //Create bitmap
                        System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(picPreview.Image);

                        // Save the image
                        bitmap.Save(save.FileName);

                        string path = Path.Combine(Path.GetTempPath(), save.FileName);
                        System.IO.File.Copy(_FileToSave, path, true);
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // Reached by Cancel, by OK with no rendered file, and after a completed save; the
            // temporary file is removed in each of these cases.
            if (System.IO.File.Exists(_FileToSave))
                System.IO.File.Delete(_FileToSave);

            // Hiding the rectangle and disabling the handle before dropping the reference stops
            // the gumball from staying in the viewport; the selection handler uses the same
            // sequence.
            if (_Gumball != null)
            {
                _Gumball.ShowRectangle = false;
                _Gumball.EnableGumball = false;
                _Gumball = null;
            }
            // Base shutdown runs last, after this panel has released its file and gumball.
            base.KillControl(addToDoc);
        }

        #endregion #PUBLIC.METHOD#

        #region #PRIVATE.METHOD.EVENT
        /// <summary>
        /// Worker-thread body of a render; it reads the shared fields set by the selection handler
        /// and the preview click.
        /// </summary>
        private void ThreadTexture_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Both fields are set only by the selection handler, so without a selection the run
            // ends with no result and no new file.
            if (_Gumball == null)
                return;
            if (_mesh == null)
                return;

            // Accurate world-axis box of the mesh; only its Z range is used.
            Rhino.Geometry.BoundingBox box = _mesh.GetBoundingBox(true);
            Rhino.Geometry.Point3d point1 = _Gumball.P1;
            // The render box takes X and Y from the gumball corners and Z from the mesh, so it
            // always spans the full height of the mesh. For example, P1 (0,0,5), P2 (10,20,5) and
            // a mesh from Z 2 to 8 give a box from (0,0,2) to (10,20,8).
            point1.Z = box.Min.Z;
            Rhino.Geometry.Point3d point2 = _Gumball.P2;
            point2.Z = box.Max.Z;
            Rhino.Geometry.BoundingBox boundingPlane = new Rhino.Geometry.BoundingBox(point1, point2);

            // The worker is handed to the renderer along with the output path, size and view
            // choice; progress it reports arrives in ThreadTexture_ProgressChanged.
            e.Result = Icons.TextureRenderer.CreateTexture(_FileToSave, _Size, _mesh, boundingPlane, _ViewFront, backgroundWorker1);
        }

        /// <summary>
        /// Forwards the worker's percentage to the progress bar.
        /// </summary>
        private void ThreadTexture_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            setBar(e.ProgressPercentage);
        }

        /// <summary>
        /// Runs when a render ends for any reason; the preview is read back from the file, not from
        /// e.Result.
        /// </summary>
        private void ThreadTexture_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Removes the handler that UpdateGumball attached before starting the run.
            backgroundWorker1.ProgressChanged -= ThreadTexture_ProgressChanged;
            // If the renderer wrote nothing, the preview keeps its previous image.
            if (System.IO.File.Exists(_FileToSave))
            {
                try
                {
                    // The image is copied into a second bitmap and the file-backed one is
                    // disposed, which releases the file so it can later be overwritten by another
                    // render or deleted in KillControl.
                    System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(_FileToSave);
                    picPreview.Image = new System.Drawing.Bitmap(bitmap);
                    bitmap.Dispose();
                }
                catch
                {
                    // Any failure while loading the file shows a localized message and leaves the
                    // preview as it was.
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(RGLocalization.Localize.sThere_was_a_problem_creating_the_texture, RGLocalization.Localize.sRhinoGold);
                }
            }
            // The bar is reset whether the run succeeded, failed or was cancelled.
            this.progressBar.Value = 0;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without the save dialog, so any rendered texture is discarded along with the
            // temporary file.
            this.KillControl(false);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for this command through the shared help tool.
            EvroTra.Tools.Help.RunHelp("http://www.vendor.example/RGTextureCreator");
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Uses the default addToDoc of true, which leads to the save dialog when a render
            // exists.
            this.KillControl();
        }

        /// <summary>
        /// Handler of the preview button: it copies the fields into _Size, then asks for a render.
        /// Casting the decimal values truncates any fraction; a height field of 300 and a width
        /// field of 512 give a 512 x 300 image.
        /// </summary>
        private void CalculateSize(Object sender, EventArgs e)
        {
            _Size.Height = (int)this.numTrackSizeHeight.Value;
            _Size.Width = (int)this.numTrackSizeWith.Value;
            UpdateGumball();
        }

        private void buttonHorizontal_Click(object sender, EventArgs e)
        {
            // A local copy keeps the null check and the call on the same object even if the field
            // is replaced in between.
            EvroTra.Gumballs.Gumball2Points temp = _Gumball;
            if (temp != null)
                temp.UnifyXandY();
            // Redraws the document views so the gumball change appears at once.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void buttonLocking_Click(object sender, EventArgs e)
        {
            // The button toggles its own checked state; checkLock follows it so the size handlers
            // see the new mode.
            buttonLocking.Checked = !buttonLocking.Checked;
            this.checkLock = buttonLocking.Checked;
            // The same delays as in the constructor are reapplied before the text changes.
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // When locked, the tooltip shows the unlock text, and the reverse.
            if (this.checkLock)
                this.toolTip.SetToolTip(buttonLocking, RGLocalization.Localize.toolbuttonUnlock);
            else
                this.toolTip.SetToolTip(buttonLocking, RGLocalization.Localize.toolbuttonLock);
        }
        #endregion #PRIVATE.METHOD.EVENT

        #region #METHODS
        /// <summary>
        /// Starts a render when there is a mesh and a gumball; called only from the preview button.
        /// </summary>
        private void UpdateGumball()
        {
            if (_mesh == null || _Gumball == null)
                return;

            // Item 0 means the front view; every other item sets false.
            _ViewFront = comboSize.SelectedIndex == 0;

            // The progress handler is attached on each call, before the busy check;
            // ThreadTexture_RunWorkerCompleted detaches it once per finished run.
            backgroundWorker1.ProgressChanged += ThreadTexture_ProgressChanged;
            // While a render is running, another click does not queue a second run; the running
            // one keeps the size and view it already read.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs when the selector reports a selection; it rebuilds the mesh and the gumball but
        /// does not start a render.
        /// </summary>
        private void selectGeometry1_SelectedGeometry(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            // The plane is captured now, so later changes to the viewport plane do not move the
            // gumball.
            _ConstructionPlane = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();

            Rhino.Geometry.Mesh mesh = new Rhino.Geometry.Mesh();
            //Obtenemos todas las geometrias dentro de el control de seleccion
            foreach (Guid item in selectGeometry1.ObjectsID)
            {
                // Resolves each selected object ID to a document reference.
                Rhino.DocObjects.ObjRef obj = new Rhino.DocObjects.ObjRef(item);

                //Si el elemento ya tiene mesh lo añadimos directamente a nuestra geometria
                if (obj.Object().ObjectType == Rhino.DocObjects.ObjectType.Mesh)
                {
                    // Mesh objects are appended to the combined mesh as they are.
                    mesh.Append(obj.Mesh());
                }
                else//Si no tiene mesh se lo creamos para luego añadirselo a nuestra geometria
                {
                    // Other objects get analysis meshes made with default meshing parameters; an
                    // object that yields none is skipped.
                    int meshCount = obj.Object().CreateMeshes(Rhino.Geometry.MeshType.Analysis, Rhino.Geometry.MeshingParameters.Default, false);
                    if (meshCount == 0)
                        continue;

                    // Reads back the analysis meshes just created so they can be merged.
                    Rhino.Geometry.Mesh[] m = obj.Object().GetMeshes(Rhino.Geometry.MeshType.Analysis);

                    if (System.DBNull.Value.Equals(m))
                        continue;

                    // Every analysis mesh of the object is appended, so one object may add several
                    // parts.
                    foreach (Rhino.Geometry.Mesh current in m)
                        mesh.Append(current);

                }
            }

            //Si la geometria no es valida salimos
            if (!mesh.IsValid)
                return;
            //Copiamos la geometria a la cual le tomaremos la textura
            _mesh = mesh.DuplicateMesh();


            // The old gumball is hidden and disabled before the new one is made, so only one
            // rectangle shows.
            if (_Gumball != null)
            {
                _Gumball.ShowRectangle = false;
                _Gumball.EnableGumball = false;
                _Gumball = null;
            }

            // The new gumball starts from the accurate bounding box of the merged mesh, oriented
            // by the captured construction plane.
            _Gumball = new EvroTra.Gumballs.Gumball2Points(_ConstructionPlane, _mesh.GetBoundingBox(true))
            {
                ShowRectangle = true, //Mostramos el rectangulo
                EnableGumball = true, //Habilitamos el handle de escalado
                MissatgeShiftToCenter = RGLocalization.Localize.Press_SHIFT_to_move//Mensaje para dar a entender el cambio de posicion
            };
        }

        /// <summary>
        /// Actualiza el Progres Bar
        /// </summary>
        /// <param name="barValue">Valor del Bar</param>
        private delegate void ReportProgressDelegate(int barValue);

        /// <summary>
        /// Sets the progress bar from any thread.
        /// </summary>
        private void setBar(int barValue)
        {
            // When called from the worker thread, the same method is invoked again on the UI
            // thread; that second call takes the else branch.
            if (this.progressBar.InvokeRequired)
            {
                ReportProgressDelegate delegateCall = new ReportProgressDelegate(setBar);
                // Invoke blocks the calling thread until the UI thread has applied the value.
                this.progressBar.Invoke(delegateCall, new object[] { barValue });
            }
            else
            {
                this.progressBar.Value = barValue;
                // Repaints the bar at once instead of waiting for the next paint cycle.
                this.progressBar.Refresh();
            }
        }

        /// <summary>
        /// Prepares the session when the panel loads: picks the temporary path, syncs the size and
        /// loads any pre-selected geometry.
        /// </summary>
        private void UserControlTextureCreator_Load(object sender, EventArgs e)
        {
            //Crea una captura del viewport
            string filenameFormat = @"{0}{1}{2}{3}.bmp";

            // Joins the temp folder, a separator, a new GUID and the word Preview with a .bmp
            // extension, so each load of the panel gets its own file name.
            _FileToSave = string.Format
                (
                filenameFormat,
                System.IO.Path.GetTempPath(), //Ruta de la carpeta temporal del usuario
                System.IO.Path.DirectorySeparatorChar, //Añade en la ruta un simbolo /
                Guid.NewGuid(), //Crea un ID unico
                "Preview"
                );


            // Reads the designer values into _Size, so a render without any edit uses 256 x 256.
            _Size.Height = (int)this.numTrackSizeHeight.Value;
            _Size.Width = (int)this.numTrackSizeWith.Value;

            // Passes geometry that was already selected in Rhino to the selector before the user
            // picks anything.
            this.selectGeometry1.LoadRhinoPreSelectedGeometry(null, true);

            // Enabling the size handlers last keeps the value assignments made during setup from
            // being treated as user edits.
            HaveToRefresh = true;
        }

        /// <summary>
        /// Attached to the height field: it measures how far the height moved since the last
        /// recorded value and, when locked, moves the width by the same amount.
        /// </summary>
        private void NumTrackSizeWith_ValueChanged(object sender, EventArgs e)
        {
            if (!HaveToRefresh)
                return;

            // Clearing the gate before changing the width makes the width handler, fired by that
            // change, return at once.
            HaveToRefresh = false;
            if (this.checkLock)
            {
                // Worked example: height goes from 256 to 300, so the difference is 44 and the
                // width goes from 256 to 300.
                int type = (int)numTrackSizeHeight.Value - _tempHeight;
                _tempHeight = (int)numTrackSizeHeight.Value;

                // A negative difference larger than the width would drop it below the field's
                // Minimum, so the width is set to the Minimum instead.
                if ((numTrackSizeWith.Value + type) < numTrackSizeWith.Minimum)
                    numTrackSizeWith.Value = numTrackSizeWith.Minimum;
                else
                    numTrackSizeWith.Value = numTrackSizeWith.Value + type;
                // Recording the new width means the width handler measures its next change from
                // this value.
                _tempWith = (int)numTrackSizeWith.Value;
            }
            else
                _tempHeight = (int)numTrackSizeHeight.Value;

            HaveToRefresh = true;
        }

        /// <summary>
        /// Attached to the width field: it measures how far the width moved since the last recorded
        /// value and, when locked, moves the height by the same amount.
        /// </summary>
        private void NumTrackSizeHeight_ValueChanged(object sender, EventArgs e)
        {
            if (!HaveToRefresh)
                return;

            HaveToRefresh = false;
            if (this.checkLock)
            {
                // Worked example: width goes from 256 to 200, so the difference is -56 and a
                // height of 300 becomes 244.
                int wind = (int)numTrackSizeWith.Value - _tempWith;
                _tempWith = (int)numTrackSizeWith.Value;

                if ((numTrackSizeHeight.Value + wind) < numTrackSizeHeight.Minimum)
                    numTrackSizeHeight.Value = numTrackSizeHeight.Minimum;
                else
                    numTrackSizeHeight.Value = numTrackSizeHeight.Value + wind;
                _tempHeight = (int)numTrackSizeHeight.Value;
            }
            else
                _tempWith = (int)numTrackSizeWith.Value;

            HaveToRefresh = true;
        }

        /// <summary>
        /// Clicking the progress bar asks a running render to stop; CancelAsync only sets
        /// CancellationPending, so the run stops only if the work it runs checks that flag.
        /// </summary>
        private void ProgressBarX1_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
                backgroundWorker1.CancelAsync();
        }
        #endregion #METHODS

        #region #DESIGNER#
        /// <summary>
        /// Releases the designer component container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and arranges the child controls and wires their events; the handlers above
        /// depend on the event wiring made here.
        /// </summary>
        private void InitComponentUI()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlTextureCreator));
            this.panelHeader = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelPreview = new System.Windows.Forms.TableLayoutPanel();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelOptions = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSize = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelNumbers = new System.Windows.Forms.TableLayoutPanel();
            this.numTrackSizeHeight = new System.Windows.Forms.NumericUpDown();
            this.numTrackSizeWith = new System.Windows.Forms.NumericUpDown();
            this.buttonLocking = new DevComponents.DotNetBar.ButtonX();
            this.comboSize = new System.Windows.Forms.ComboBox();
            this.buttonHorizontal = new System.Windows.Forms.Button();
            this.selectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.buttonPrevTexture = new DevComponents.DotNetBar.ButtonX();
            this.buttonOk = new DevComponents.DotNetBar.ButtonX();
            this.buttonHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.panelControl = new System.Windows.Forms.Panel();
            this.panelItems = new System.Windows.Forms.Panel();
            this.panelScroll = new System.Windows.Forms.Panel();
            // Layout of every container is suspended while properties are set and resumed at the
            // end, so layout runs once instead of after each change.
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanelPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
            this.tableLayoutPanelOptions.SuspendLayout();
            this.tableLayoutPanelSize.SuspendLayout();
            this.tableLayoutPanelNumbers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTrackSizeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrackSizeWith)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.panelControl.SuspendLayout();
            this.panelItems.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelHeader.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1816, 19);
            this.panelHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelHeader.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelHeader.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.panelHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelHeader.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelHeader.Style.ForeColor.Color = System.Drawing.Color.White;
            this.panelHeader.Style.GradientAngle = 90;
            this.panelHeader.TabIndex = 8;
            this.panelHeader.Text = Icons.StringTable2.ReadString(1828);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.Color.Gainsboro;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanelPreview);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(5, 80);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1127, 166);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            this.groupPanel1.Text = Icons.StringTable2.ReadString(105175);
            // 
            // tableLayoutPanelPreview
            // 
            this.tableLayoutPanelPreview.BackColor = System.Drawing.Color.Transparent;
            // The preview picture takes all remaining width in column 0; the options column is
            // fixed at 100 pixels.
            this.tableLayoutPanelPreview.ColumnCount = 2;
            this.tableLayoutPanelPreview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPreview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelPreview.Controls.Add(this.picPreview, 0, 0);
            this.tableLayoutPanelPreview.Controls.Add(this.tableLayoutPanelOptions, 1, 0);
            this.tableLayoutPanelPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPreview.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPreview.Name = "tableLayoutPanelPreview";
            this.tableLayoutPanelPreview.RowCount = 1;
            this.tableLayoutPanelPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPreview.Size = new System.Drawing.Size(1121, 145);
            this.tableLayoutPanelPreview.TabIndex = 9;
            // 
            // picPreview
            // 
            this.picPreview.BackgroundImage = RhinoGold.Properties.Resources.Background_quadrats;
            this.picPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPreview.Location = new System.Drawing.Point(4, 4);
            this.picPreview.Margin = new System.Windows.Forms.Padding(4);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new System.Drawing.Size(1013, 137);
            this.picPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPreview.TabIndex = 5;
            this.picPreview.TabStop = false;
            // 
            // tableLayoutPanelOptions
            // 
            this.tableLayoutPanelOptions.ColumnCount = 1;
            this.tableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOptions.Controls.Add(this.tableLayoutPanelSize, 0, 0);
            this.tableLayoutPanelOptions.Controls.Add(this.comboSize, 0, 1);
            this.tableLayoutPanelOptions.Controls.Add(this.buttonHorizontal, 0, 2);
            this.tableLayoutPanelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOptions.Location = new System.Drawing.Point(1021, 0);
            this.tableLayoutPanelOptions.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOptions.Name = "tableLayoutPanelOptions";
            this.tableLayoutPanelOptions.RowCount = 3;
            // Options rows hold, in order, the size fields with the lock button, the view combo
            // box, and the button that calls UnifyXandY.
            this.tableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.13592F));
            this.tableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.86408F));
            this.tableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelOptions.Size = new System.Drawing.Size(100, 145);
            this.tableLayoutPanelOptions.TabIndex = 6;
            // 
            // tableLayoutPanelSize
            // 
            this.tableLayoutPanelSize.ColumnCount = 2;
            this.tableLayoutPanelSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.43956F));
            this.tableLayoutPanelSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.56044F));
            this.tableLayoutPanelSize.Controls.Add(this.tableLayoutPanelNumbers, 0, 0);
            this.tableLayoutPanelSize.Controls.Add(this.buttonLocking, 1, 0);
            this.tableLayoutPanelSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSize.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSize.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSize.Name = "tableLayoutPanelSize";
            this.tableLayoutPanelSize.RowCount = 1;
            this.tableLayoutPanelSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSize.Size = new System.Drawing.Size(100, 73);
            this.tableLayoutPanelSize.TabIndex = 0;
            // 
            // tableLayoutPanelNumbers
            // 
            this.tableLayoutPanelNumbers.ColumnCount = 1;
            this.tableLayoutPanelNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNumbers.Controls.Add(this.numTrackSizeHeight, 0, 0);
            this.tableLayoutPanelNumbers.Controls.Add(this.numTrackSizeWith, 0, 1);
            this.tableLayoutPanelNumbers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelNumbers.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelNumbers.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelNumbers.Name = "tableLayoutPanelNumbers";
            this.tableLayoutPanelNumbers.RowCount = 2;
            this.tableLayoutPanelNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNumbers.Size = new System.Drawing.Size(60, 73);
            this.tableLayoutPanelNumbers.TabIndex = 0;
            // 
            // numTrackSizeHeight
            // 
            this.numTrackSizeHeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.numTrackSizeHeight.Location = new System.Drawing.Point(11, 3);
            // Both size fields accept values up to 100000 and start at 256.
            this.numTrackSizeHeight.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numTrackSizeHeight.Name = "numTrackSizeHeight";
            this.numTrackSizeHeight.Size = new System.Drawing.Size(46, 20);
            this.numTrackSizeHeight.TabIndex = 1;
            this.numTrackSizeHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numTrackSizeHeight.Value = new decimal(new int[] { 256, 0, 0, 0 });
            // The height field raises NumTrackSizeWith_ValueChanged; the handler is attached after
            // Value is set, so the initial 256 does not reach it.
            this.numTrackSizeHeight.ValueChanged += new System.EventHandler(this.NumTrackSizeWith_ValueChanged);
            // 
            // numTrackSizeWith
            // 
            this.numTrackSizeWith.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.numTrackSizeWith.Location = new System.Drawing.Point(11, 39);
            this.numTrackSizeWith.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numTrackSizeWith.Name = "numTrackSizeWith";
            this.numTrackSizeWith.Size = new System.Drawing.Size(46, 20);
            this.numTrackSizeWith.TabIndex = 0;
            this.numTrackSizeWith.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numTrackSizeWith.Value = new decimal(new int[] { 256, 0, 0, 0 });
            // The width field raises NumTrackSizeHeight_ValueChanged, the counterpart of the
            // wiring above.
            this.numTrackSizeWith.ValueChanged += new System.EventHandler(this.NumTrackSizeHeight_ValueChanged);
            // 
            // buttonLocking
            // 
            this.buttonLocking.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonLocking.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            // Starts checked, matching checkLock set to true in the constructor.
            this.buttonLocking.Checked = true;
            this.buttonLocking.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.buttonLocking.HoverImage = RhinoGold.Properties.Resources.buttonLockUnlockSelectedObject_Image;
            this.buttonLocking.Image = RhinoGold.Properties.Resources.buttonLockLock_Image;
            this.buttonLocking.ImageAlt = RhinoGold.Properties.Resources.buttonLockUnlock_Image;
            this.buttonLocking.Location = new System.Drawing.Point(66, 3);
            this.buttonLocking.Name = "buttonLocking";
            this.buttonLocking.Size = new System.Drawing.Size(31, 56);
            this.buttonLocking.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonLocking.TabIndex = 6;
            this.buttonLocking.Click += new System.EventHandler(this.buttonLocking_Click);
            // 
            // comboSize
            // 
            this.comboSize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comboSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSize.FormattingEnabled = true;
            // Exactly two items; index 0 is the one UpdateGumball treats as the front view.
            this.comboSize.Items.AddRange(new object[] {
                Icons.StringTable2.ReadString(290918),
                Icons.StringTable2.ReadString(109029)});
            this.comboSize.Location = new System.Drawing.Point(14, 85);
            this.comboSize.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.comboSize.Name = "comboSize";
            this.comboSize.Size = new System.Drawing.Size(83, 21);
            this.comboSize.TabIndex = 7;
            // 
            // buttonHorizontal
            // 
            this.buttonHorizontal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonHorizontal.Location = new System.Drawing.Point(14, 120);
            this.buttonHorizontal.Name = "buttonHorizontal";
            this.buttonHorizontal.Size = new System.Drawing.Size(83, 22);
            this.buttonHorizontal.TabIndex = 8;
            this.buttonHorizontal.Text = Icons.StringTable2.ReadString(290944);
            this.buttonHorizontal.UseVisualStyleBackColor = true;
            this.buttonHorizontal.Click += new System.EventHandler(this.buttonHorizontal_Click);
            // 
            // selectGeometry1
            // 
            this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry1.BackgroundImage = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(49510));
            this.selectGeometry1.BailCurve = null;
            this.selectGeometry1.BaseCurve = null;
            this.selectGeometry1.ChannelProfile = null;
            this.selectGeometry1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry1.CustomDisplayText = Icons.StringTable2.ReadString(290953);
            this.selectGeometry1.CustomToolTipBottomLeftText = null;
            this.selectGeometry1.CustomToolTipBottomRightText = null;
            this.selectGeometry1.CustomToolTipMainText = null;
            this.selectGeometry1.CustomToolTipTopLeftText = null;
            this.selectGeometry1.CustomToolTipTopRightText = null;
            this.selectGeometry1.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectGeometry1.Flash = true;
            this.selectGeometry1.Flip = false;
            this.selectGeometry1.GemTemplate = null;
            this.selectGeometry1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectGeometry1.HideElements = false;
            this.selectGeometry1.HideMainButton = false;
            this.selectGeometry1.ImagePath = null;
            this.selectGeometry1.IsSelecting = false;
            this.selectGeometry1.LoadDefaultElement = true;
            this.selectGeometry1.Location = new System.Drawing.Point(5, 5);
            this.selectGeometry1.LockElements = false;
            this.selectGeometry1.Material = null;
            this.selectGeometry1.Name = "selectGeometry1";
            this.selectGeometry1.Profile = null;
            this.selectGeometry1.QuantityInterval = false;
            this.selectGeometry1.QuantityToSelect = 0U;
            this.selectGeometry1.Required = true;
            this.selectGeometry1.RhinoMold = false;
            this.selectGeometry1.SecondRing = null;
            this.selectGeometry1.ShankCurve = null;
            this.selectGeometry1.ShowAddButton = false;
            this.selectGeometry1.ShowFlipButton = false;
            this.selectGeometry1.ShowTextInViewport = true;
            this.selectGeometry1.SideCurve = null;
            this.selectGeometry1.SignetTopCurve = null;
            this.selectGeometry1.Size = new System.Drawing.Size(1127, 75);
            this.selectGeometry1.SubObjectSelection = false;
            this.selectGeometry1.TabIndex = 2;
            this.selectGeometry1.Texture = null;
            this.selectGeometry1.WorkAsButton = false;
            // Each completed selection runs selectGeometry1_SelectedGeometry, which rebuilds the
            // mesh and gumball.
            this.selectGeometry1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometry1_SelectedGeometry);
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.Transparent;
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar.Location = new System.Drawing.Point(5, 246);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(1127, 23);
            this.progressBar.TabIndex = 83;
            this.progressBar.TextVisible = true;
            // A click on the bar cancels a running render through ProgressBarX1_Click.
            this.progressBar.Click += new System.EventHandler(this.ProgressBarX1_Click);
            // 
            // buttonPrevTexture
            // 
            this.buttonPrevTexture.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPrevTexture.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonPrevTexture.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonPrevTexture.Image = RhinoGold.Properties.Resources.ICO_BUTTON_PREVIEW;
            this.buttonPrevTexture.Location = new System.Drawing.Point(1126, 0);
            this.buttonPrevTexture.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonPrevTexture.Name = "buttonPrevTexture";
            this.buttonPrevTexture.Size = new System.Drawing.Size(27, 31);
            this.buttonPrevTexture.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPrevTexture.TabIndex = 87;
            // The preview button is the only control that starts a render, through CalculateSize.
            this.buttonPrevTexture.Click += new System.EventHandler(this.CalculateSize);
            // 
            // buttonOk
            // 
            this.buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonOk.Image = RhinoGold.Properties.Resources.ICO_BUTTON_OK;
            this.buttonOk.Location = new System.Drawing.Point(0, 3);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(22, 26);
            this.buttonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOk.TabIndex = 84;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonHelp.Image = RhinoGold.Properties.Resources.ICO_BUTTON_HELP;
            this.buttonHelp.Location = new System.Drawing.Point(62, 4);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(27, 26);
            this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonHelp.TabIndex = 86;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonCancel.Image = RhinoGold.Properties.Resources.ICO_BUTTON_CANCEL;
            this.buttonCancel.Location = new System.Drawing.Point(34, 3);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(22, 26);
            this.buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonCancel.TabIndex = 85;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // DoWork and RunWorkerCompleted are attached once here; ProgressChanged is attached
            // per run in UpdateGumball.
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ThreadTexture_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ThreadTexture_RunWorkerCompleted);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Controls.Add(this.buttonHelp);
            this.panelButtons.Controls.Add(this.buttonPrevTexture);
            this.panelButtons.Controls.Add(this.buttonOk);
            // The button row docks to the bottom edge; the scroll panel above it is anchored on
            // all sides and resizes with the control.
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 707);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1153, 31);
            this.panelButtons.TabIndex = 88;
            // 
            // panelControl
            // 
            this.panelControl.AutoScroll = true;
            this.panelControl.AutoSize = true;
            this.panelControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl.Controls.Add(this.panelItems);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl.Location = new System.Drawing.Point(0, 0);
            this.panelControl.Name = "panelControl";
            this.panelControl.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl.Size = new System.Drawing.Size(1147, 284);
            this.panelControl.TabIndex = 5;
            // 
            // panelItems
            // 
            this.panelItems.AutoSize = true;
            this.panelItems.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // All three docked to the top are stacked in reverse order of adding, so the selector
            // sits first, then the preview group, then the progress bar, as their locations show.
            this.panelItems.Controls.Add(this.progressBar);
            this.panelItems.Controls.Add(this.groupPanel1);
            this.panelItems.Controls.Add(this.selectGeometry1);
            this.panelItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelItems.Location = new System.Drawing.Point(5, 5);
            this.panelItems.Name = "panelItems";
            this.panelItems.Padding = new System.Windows.Forms.Padding(5);
            this.panelItems.Size = new System.Drawing.Size(1137, 274);
            this.panelItems.TabIndex = 3;
            // 
            // panelScroll
            // 
            this.panelScroll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.panelControl);
            this.panelScroll.Location = new System.Drawing.Point(2, 24);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(1147, 677);
            this.panelScroll.TabIndex = 89;
            // 
            // UserControlTextureCreator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            // Scales the layout by screen DPI from the 96-DPI design base.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.panelButtons);
            this.Name = "UserControlTextureCreator";
            this.Size = new System.Drawing.Size(1153, 738);
            this.Load += new System.EventHandler(this.UserControlTextureCreator_Load);
            // Moves both panels to the front of the z-order.
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.panelScroll, 0);
            // Layout is resumed for each container that was suspended at the start, and
            // PerformLayout applies the auto-sized panels.
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanelPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            this.tableLayoutPanelOptions.ResumeLayout(false);
            this.tableLayoutPanelSize.ResumeLayout(false);
            this.tableLayoutPanelNumbers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numTrackSizeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrackSizeWith)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            this.panelItems.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion #DESIGNER#
    }
}
