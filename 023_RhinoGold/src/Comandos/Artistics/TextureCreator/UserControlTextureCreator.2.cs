/*
 * A Rhino panel that renders selected geometry into a bitmap and can store it as a named texture.
 * Selecting objects (SelectResult) merges them into one mesh and places a gumball rectangle around
 * it on the active construction plane. The preview button reads the size spinners and calls
 * Precalculate, which builds a From3DtoBitmap and runs it on a BackgroundWorker; progress is
 * marshalled back to the UI thread, and the completion handler shows the bitmap and starts any
 * request queued meanwhile. Accepting asks for a name, writes a PNG to the temp folder and adds it
 * to the texture library. The lock button makes a change to one spinner shift the other by the
 * same amount.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using RGLocalization;
using EvroTra.Artistic.TextureCreator;
using EvroTra.Gumballs;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using EvroTra;

namespace RhinoGold.Comandos.Artistics.TextureCreator
{
    public class UserControlTextureCreator : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Gumball whose bounding box sets the region rendered; replaced on each selection and
        /// hidden and released in KillControl.
        /// </summary>
        private Gumball2Points gBall;

        /// <summary>
        /// Merged mesh of the current selection; Precalculate does nothing while it is null.
        /// </summary>
        private Mesh myMesh;

        /// <summary>
        /// Output size in pixels, copied from the spinners before each render request.
        /// </summary>
        private Size myImageSize;

        /// <summary>
        /// Renderer of the latest request; its Bitmap is shown on completion and saved on accept.
        /// </summary>
        private From3DtoBitmap render;

        /// <summary>
        /// False until Load, so the spinner handlers ignore the designer's initial values; also
        /// cleared while one handler sets the other spinner, so the second ValueChanged returns at
        /// once.
        /// </summary>
        private bool updating;

        /// <summary>
        /// Set when a preview is asked for while the worker is busy; consumed in the completion
        /// handler.
        /// </summary>
        private bool pendingRender;

        /// <summary>
        /// Construction plane of the active viewport, captured at selection time and used by both
        /// the gumball and the renderer.
        /// </summary>
        private Plane custPlane;

        private bool keepRatio = true;

        /// <summary>
        /// Last height seen by ValueHeight, used to compute how far height moved.
        /// </summary>
        private int valorAnterior;

        /// <summary>
        /// Last width seen, the counterpart of valorAnterior for ValueWidth.
        /// </summary>
        private int valorAnterior2;

        private readonly ToolTip tTip = new ToolTip();

        private IContainer components;

        private ButtonX buttonLock;

        private NumericUpDown NumericUpDownH;

        private NumericUpDown NumericUpDownW;

        private GroupPanel groupPanelGumballs;

        private PictureBox pictureBox1;

        private ButtonX buttonHelp;

        private ButtonX cancelButton;

        private ButtonX okButton;

        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry;

        internal ProgressBarX progressBarX1;

        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        private new ButtonX buttonPreview;

        public UserControlTextureCreator()
        {
            this.InitializeComponent();
            this.groupPanelGumballs.Text = Localize.sPreview;
            // 256 by 256 matches the spinners' designer defaults; Load reads the spinners again
            // anyway.
            this.myImageSize = new System.Drawing.Size(256, 256);
            this.keepRatio = true;
            this.valorAnterior = 256;
            this.valorAnterior2 = 256;
            this.tTip.AutoPopDelay = 5000;
            this.tTip.InitialDelay = 500;
            this.tTip.ReshowDelay = 500;
            this.tTip.ShowAlways = true;
            // The lock starts checked, so its tooltip offers the unlock action.
            this.tTip.SetToolTip(this.buttonLock, Localize.toolbuttonUnlock);
            this.tTip.SetToolTip(this.cancelButton, Localize.sCancel);
            this.tTip.SetToolTip(this.buttonHelp, Localize.sHelp);
            this.tTip.SetToolTip(this.okButton, Localize.sOK);
            this.tTip.SetToolTip(this.buttonPreview, Localize.sPreview);
        }

        public override void KillControl(bool addToDoc = true)
        {
            // Objects locked by the selector are released on both accept and cancel.
            this.selectGeometry.UnlockObjects();
            bool flag = true;

            if (addToDoc)
            {
                // Nothing is saved on cancel or when no render has produced a bitmap yet.
                if (this.render != null && this.render.Bitmap != null)
                {
                    string nameTxt = string.Empty;
                    // An empty or cancelled name clears flag, so no file is written, but the
                    // gumball cleanup and base call below still run.
                    DialogResult result = InputBox.InputBoxTool(Localize.Texture_name, Localize.Please_type_a_name_for_this_new_texture, ref nameTxt);
                    if (string.IsNullOrEmpty(nameTxt))
                    {
                        flag = false;
                    }

#pragma warning disable S1643
#pragma warning disable S4435
                    // A name holding any character invalid in file names is rejected the same way.
                    var invalids = new System.Collections.Generic.List<char>(Path.GetInvalidFileNameChars());
                    if (nameTxt != null && nameTxt.Any(invalids.Contains))
                    {
                        flag = false;
                    }
#pragma warning restore S1643
#pragma warning restore S4435
                    // For example the name "ring" becomes "ring.png" in the user's temp folder,
                    // overwriting any file of that name there.
                    string file = nameTxt + ".png";
                    string tempfile = Path.Combine(Path.GetTempPath(), file);
                    if (flag)
                    {
                        // A new Bitmap is built from the render result and that copy is written to
                        // disk.
                        Bitmap bmp = new Bitmap(this.render.Bitmap);
                        bmp.Save(tempfile);
                        // The library receives the file path; the returned value is not used here.
                        var add = Kernel.LibraryTextures.Add(tempfile);
                    }
                }
            }

            // The gumball is hidden and disabled before the reference is dropped so it leaves the
            // viewport.
            if (this.gBall != null)
            {
                this.gBall.ShowRectangle = false;
                this.gBall.EnableGumball = false;
                this.gBall = null;
            }

            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Takes the image size and loads the preselected geometry when the panel is loaded
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arguments</param>
        private void UserControlTextureCreator_Load(object sender, EventArgs e)
        {
            this.myImageSize.Height = (int)this.NumericUpDownH.Value;
            this.myImageSize.Width = (int)this.NumericUpDownW.Value;
            // May raise SelectedGeometry, so SelectResult can run here with the preselection.
            this.selectGeometry.LoadRhinoPreSelectedGeometry(null, true);
            // From here on the spinner handlers react to changes.
            this.updating = true;
        }

        private void Precalculate()
        {
            // Both a mesh and a gumball are required, which means a selection must have succeeded
            // first.
            if (this.myMesh == null || this.gBall == null)
            {
                return;
            }

            // The running render is left untouched because the worker is still reading
            // this.render.
            if (this.backgroundWorker1.IsBusy)
            {
                this.pendingRender = true;
                return;
            }

            // Size is a struct, so the request keeps the size as it is at this moment.
            var imageSize = this.myImageSize;
            // The mesh is rendered inside the gumball's current bounding box, which may differ
            // from the mesh's own box if the user moved the gumball.
            this.render = new From3DtoBitmap(this.custPlane, this.gBall.GetBoundingBox(), this.myMesh, imageSize) { };

            if (this.render == null)
            {
                return;
            }

            // Progress is subscribed per render and removed again in the completion handler.
            this.render.OnChange += this.Render_OnChange;
            // A request made while a render is running is held and started when that render ends.
            if (!this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private void Render_OnChange(object sender, EventArgs e)
        {
            this.SetProgressVal(this.render.Progressvalue);
        }

        private void SetProgressVal(int valor)
        {
            // OnChange can fire on the worker thread; Invoke calls this method again synchronously
            // on the UI thread.
            if (this.progressBarX1.InvokeRequired)
            {
                UpdateProgressValue inv = this.SetProgressVal;
                this.progressBarX1.Invoke(inv, valor);
            }
            else
            {
                this.progressBarX1.Value = valor;
                this.progressBarX1.Refresh();
            }
        }

        /// <summary>
        /// Request to update the Render to see its result
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arguments</param>
        private void ValueChangeRefresh(object sender, EventArgs e)
        {
            // Spinner edits alone never render; the size only takes effect when the preview button
            // runs this.
            this.myImageSize.Height = (int)this.NumericUpDownH.Value;
            this.myImageSize.Width = (int)this.NumericUpDownW.Value;
            this.Precalculate();
        }

        /// <summary>
        /// Request to accept this panel
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arguments</param>
        private void OKRequest(object sender, EventArgs e)
        {
            this.KillControl(true);
        }

        /// <summary>
        /// Result of the selection of a geometry
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arguments</param>
        private void SelectResult(object sender, EventArgs e)
        {
            // The plane is taken again on every selection, so changing the construction plane
            // before reselecting changes the render orientation.
            this.custPlane = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();

            var m = new Mesh();

            foreach (var id in this.selectGeometry.ObjectsID)
            {
                ObjRef or = new ObjRef(id);
                if (or.Object().ObjectType == ObjectType.Mesh)
                {
                    // Mesh objects are appended as they are; other objects get analysis meshes
                    // created first, and every returned mesh is appended.
                    m.Append(or.Mesh());
                }
                else if (or.Object().CreateMeshes(MeshType.Analysis, MeshingParameters.Default, false) != 0)
                {
                    Mesh[] ms = or.Object().GetMeshes(MeshType.Analysis);
                    if (!DBNull.Value.Equals(ms))
                    {
                        foreach (Mesh mm in ms)
                        {
                            m.Append(mm);
                        }
                    }
                }
            }

            // If nothing valid was gathered, for example an empty selection, the previous mesh and
            // gumball are kept.
            if (!m.IsValid)
            {
                return;
            }

            this.myMesh = m.DuplicateMesh();
            // The old gumball is hidden before being replaced so only one rectangle stays visible.
            if (this.gBall != null)
            {
                this.gBall.ShowRectangle = false;
                this.gBall.EnableGumball = false;
                this.gBall = null;
            }

            // The gumball starts on the mesh's bounding box; Precalculate later reads whatever box
            // the user has adjusted it to.
            this.gBall = new Gumball2Points(
                this.custPlane,
                this.myMesh.GetBoundingBox(true))
                             {
                                 ShowRectangle = true,
                                 EnableGumball = true,
                                 MissatgeShiftToCenter = Localize.Press_SHIFT_to_move
                             };
        }

        /// <summary>
        /// Result of the background worker
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The worker completed event arguments</param>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Detaching here means a later render cannot report progress through this render's
            // handler.
            this.render.OnChange -= this.Render_OnChange;
            if (this.render.Bitmap != null)
            {
                // Zoom fits any output size into the fixed picture box while keeping its
                // proportions.
                this.pictureBox1.BackgroundImage = this.render.Bitmap;
                this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            }

            this.progressBarX1.Value = 0;
            // A queued request runs now with the size last stored by ValueChangeRefresh.
            if (this.pendingRender)
            {
                this.pendingRender = false;
                this.Precalculate();
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread; the result is read from render.Bitmap on completion, and
            // the return value is ignored.
            bool isComputing = this.render.Compute();
        }

        /// <summary>
        /// Request to cancel this panel
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arguments</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.KillControl(false);
        }

        /// <summary>
        /// Control the aspect ratio of the texture
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arguments</param>
        private void ValueHeight(object sender, EventArgs e)
        {
            if (!this.updating)
            {
                return;
            }

            this.updating = false;

            if (this.keepRatio)
            {
                // With the lock on, width moves by the same number of pixels as height, not by the
                // same factor: width 100 with height going 256 to 300 gives width 144.
                int val = (int)this.NumericUpDownH.Value - this.valorAnterior;
                this.valorAnterior = (int)this.NumericUpDownH.Value;
                // The result is clamped to the width spinner's range of 1 to 5000; the ValueWidth
                // this triggers returns because updating is false.
                this.NumericUpDownW.Value = Math.Max(this.NumericUpDownW.Minimum, Math.Min(this.NumericUpDownW.Maximum, this.NumericUpDownW.Value + val));
                // Storing the clamped width keeps the next width delta measured from the value
                // actually shown.
                this.valorAnterior2 = (int)this.NumericUpDownW.Value;
            }
            else
            {
                this.valorAnterior = (int)this.NumericUpDownH.Value;
            }

            this.updating = true;
        }

        /// <summary>
        /// Control the aspect ratio
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arguments</param>
        private void ValueWidth(object sender, EventArgs e)
        {
            if (!this.updating)
            {
                return;
            }

            this.updating = false;

            if (this.keepRatio)
            {
                // Mirror of ValueHeight: the height moves by the width's change, clamped to its
                // own range.
                int val = (int)this.NumericUpDownW.Value - this.valorAnterior2;
                this.valorAnterior2 = (int)this.NumericUpDownW.Value;
                this.NumericUpDownH.Value = Math.Max(this.NumericUpDownH.Minimum, Math.Min(this.NumericUpDownH.Maximum, this.NumericUpDownH.Value + val));
                this.valorAnterior = (int)this.NumericUpDownH.Value;
            }
            else
            {
                this.valorAnterior2 = (int)this.NumericUpDownW.Value;
            }

            this.updating = true;
        }

        /// <summary>
        /// Request to open help file
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arguments</param>
        private void HelpRequest(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("TemplatesSettingAssyControlIt7_DisplayImagenew.aspx.htm");
        }

        /// <summary>
        /// Request to change the button state
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arguments</param>
        private void buttonLockClick(object sender, EventArgs e)
        {
            // The button's checked state is toggled by hand here and drives keepRatio.
            this.buttonLock.Checked = !this.buttonLock.Checked;
            this.keepRatio = this.buttonLock.Checked;
            this.tTip.AutoPopDelay = 5000;
            this.tTip.InitialDelay = 500;
            this.tTip.ReshowDelay = 500;
            this.tTip.ShowAlways = true;
            // The tooltip names the action a click would perform, so locked shows the unlock text.
            if (this.keepRatio)
            {
                this.tTip.SetToolTip(this.buttonLock, Localize.toolbuttonUnlock);
            }
            else
            {
                this.tTip.SetToolTip(this.buttonLock, Localize.toolbuttonLock);
            }
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler; both spinners allow 1 to 5000 and start
        /// at 256.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlTextureCreator));
            this.buttonLock = new DevComponents.DotNetBar.ButtonX();
            this.NumericUpDownW = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDownH = new System.Windows.Forms.NumericUpDown();
            this.groupPanelGumballs = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonHelp = new DevComponents.DotNetBar.ButtonX();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.okButton = new DevComponents.DotNetBar.ButtonX();
            this.selectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.buttonPreview = new DevComponents.DotNetBar.ButtonX();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownH)).BeginInit();
            this.groupPanelGumballs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonLock
            // 
            this.buttonLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonLock.Checked = true;
            this.buttonLock.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonLock.Image = ((System.Drawing.Image)(resources.GetObject("buttonLock.Image")));
            this.buttonLock.Location = new System.Drawing.Point(210, 9);
            this.buttonLock.Name = "buttonLock";
            this.buttonLock.Size = new System.Drawing.Size(27, 46);
            this.buttonLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonLock.TabIndex = 4;
            this.buttonLock.Click += new System.EventHandler(this.buttonLockClick);
            // 
            // NumericUpDownW
            // 
            this.NumericUpDownW.Location = new System.Drawing.Point(145, 35);
            this.NumericUpDownW.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.NumericUpDownW.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownW.Name = "NumericUpDownW";
            this.NumericUpDownW.Size = new System.Drawing.Size(61, 20);
            this.NumericUpDownW.TabIndex = 1;
            this.NumericUpDownW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownW.Value = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.NumericUpDownW.ValueChanged += new System.EventHandler(this.ValueWidth);
            // 
            // NumericUpDownH
            // 
            this.NumericUpDownH.Location = new System.Drawing.Point(145, 9);
            this.NumericUpDownH.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.NumericUpDownH.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownH.Name = "NumericUpDownH";
            this.NumericUpDownH.Size = new System.Drawing.Size(61, 20);
            this.NumericUpDownH.TabIndex = 0;
            this.NumericUpDownH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownH.Value = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.NumericUpDownH.ValueChanged += new System.EventHandler(this.ValueHeight);
            // 
            // groupPanelGumballs
            // 
            this.groupPanelGumballs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanelGumballs.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelGumballs.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelGumballs.Controls.Add(this.buttonLock);
            this.groupPanelGumballs.Controls.Add(this.pictureBox1);
            this.groupPanelGumballs.Controls.Add(this.NumericUpDownH);
            this.groupPanelGumballs.Controls.Add(this.NumericUpDownW);
            this.groupPanelGumballs.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelGumballs.Location = new System.Drawing.Point(1, 106);
            this.groupPanelGumballs.Name = "groupPanelGumballs";
            this.groupPanelGumballs.Size = new System.Drawing.Size(1123, 161);
            // 
            // 
            // 
            this.groupPanelGumballs.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanelGumballs.Style.BackColorGradientAngle = 90;
            this.groupPanelGumballs.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanelGumballs.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGumballs.Style.BorderBottomWidth = 1;
            this.groupPanelGumballs.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.groupPanelGumballs.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGumballs.Style.BorderLeftWidth = 1;
            this.groupPanelGumballs.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGumballs.Style.BorderRightWidth = 1;
            this.groupPanelGumballs.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGumballs.Style.BorderTopWidth = 1;
            this.groupPanelGumballs.Style.CornerDiameter = 4;
            this.groupPanelGumballs.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelGumballs.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelGumballs.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelGumballs.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelGumballs.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelGumballs.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelGumballs.TabIndex = 1;
            this.groupPanelGumballs.Text = "Preview";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::RhinoGold.Properties.Resources.Background_quadrats;
            this.pictureBox1.Location = new System.Drawing.Point(10, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(125, 122);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // buttonHelp
            // 
            this.buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonHelp.Image = global::RhinoGold.Properties.Resources.help;
            this.buttonHelp.Location = new System.Drawing.Point(78, 305);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(25, 35);
            this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonHelp.TabIndex = 79;
            this.buttonHelp.Click += new System.EventHandler(this.HelpRequest);
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.cancelButton.Image = global::RhinoGold.Properties.Resources.delete;
            this.cancelButton.Location = new System.Drawing.Point(41, 305);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(25, 35);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelButton.TabIndex = 78;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.okButton.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.okButton.Location = new System.Drawing.Point(4, 305);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(25, 35);
            this.okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.okButton.TabIndex = 77;
            this.okButton.Click += new System.EventHandler(this.OKRequest);
            // 
            // selectGeometry
            // 
            this.selectGeometry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectGeometry.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry.BackgroundImage")));
            this.selectGeometry.BailCurve = null;
            this.selectGeometry.BaseCurve = null;
            this.selectGeometry.ChannelProfile = null;
            this.selectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry.CustomDisplayText = null;
            this.selectGeometry.CustomToolTipBottomLeftText = null;
            this.selectGeometry.CustomToolTipBottomRightText = null;
            this.selectGeometry.CustomToolTipMainText = null;
            this.selectGeometry.CustomToolTipTopLeftText = null;
            this.selectGeometry.CustomToolTipTopRightText = null;
            this.selectGeometry.Flash = true;
            this.selectGeometry.Flip = false;
            this.selectGeometry.GemTemplate = null;
            this.selectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectGeometry.HideElements = false;
            this.selectGeometry.HideMainButton = false;
            this.selectGeometry.ImagePath = null;
            this.selectGeometry.IsSelecting = false;
            this.selectGeometry.LoadDefaultElement = true;
            this.selectGeometry.Location = new System.Drawing.Point(1, 25);
            this.selectGeometry.LockElements = true;
            this.selectGeometry.Material = null;
            this.selectGeometry.Name = "selectGeometry";
            this.selectGeometry.Profile = null;
            this.selectGeometry.QuantityInterval = false;
            this.selectGeometry.QuantityToSelect = ((uint)(0u));
            this.selectGeometry.Required = false;
            this.selectGeometry.RhinoMold = false;
            this.selectGeometry.SecondRing = null;
            this.selectGeometry.ShankCurve = null;
            this.selectGeometry.ShowFlipButton = false;
            this.selectGeometry.ShowTextInViewport = true;
            this.selectGeometry.SideCurve = null;
            this.selectGeometry.SignetTopCurve = null;
            this.selectGeometry.Size = new System.Drawing.Size(1123, 75);
            this.selectGeometry.SubObjectSelection = false;
            this.selectGeometry.TabIndex = 80;
            this.selectGeometry.Texture = null;
            this.selectGeometry.WorkAsButton = false;
            this.selectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectResult);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // buttonPreview
            // 
            this.buttonPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonPreview.Image = global::RhinoGold.Properties.Resources.preview;
            this.buttonPreview.Location = new System.Drawing.Point(211, 305);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(33, 35);
            this.buttonPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPreview.TabIndex = 81;
            this.buttonPreview.Click += new System.EventHandler(this.ValueChangeRefresh);
            // 
            // progressBarX1
            // 
            this.progressBarX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Location = new System.Drawing.Point(1, 273);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(1123, 23);
            this.progressBarX1.TabIndex = 82;
            this.progressBarX1.TextVisible = true;
            // 
            // UserControlTextureCreator
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.selectGeometry);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.groupPanelGumballs);
            this.Name = "UserControlTextureCreator";
            this.Size = new System.Drawing.Size(1125, 738);
            this.Load += new System.EventHandler(this.UserControlTextureCreator_Load);
            this.Controls.SetChildIndex(this.groupPanelGumballs, 0);
            this.Controls.SetChildIndex(this.okButton, 0);
            this.Controls.SetChildIndex(this.cancelButton, 0);
            this.Controls.SetChildIndex(this.buttonHelp, 0);
            this.Controls.SetChildIndex(this.selectGeometry, 0);
            this.Controls.SetChildIndex(this.buttonPreview, 0);
            this.Controls.SetChildIndex(this.progressBarX1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownH)).EndInit();
            this.groupPanelGumballs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Lets SetProgressVal pass itself to Invoke when called off the UI thread.
        /// </summary>
        private delegate void UpdateProgressValue(int valor);
    }
}
