/*
 * Lets the user pick meshes or breps in Rhino, frame part of them with a two-point gumball
 * rectangle and render that region to a heightmap TIFF in the temp folder, which is then added to
 * the texture library or the stamps library. Geometry selection merges everything into one mesh,
 * and gumball edits keep the pixel width and height fields in the rectangle's proportion. The
 * preview button starts a BackgroundWorker that builds the heightmap off the UI thread, while the
 * inputs are disabled and the progress bar doubles as a cancel button. Accept opens a library
 * dialog; if no heightmap exists yet, the build runs first and its completion re-enters the accept
 * path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Gumballs;
using RhinoEmboss.Properties;
using RhinoEmboss.UI.Controls;

using Resources;
using Utils;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using System.ComponentModel;
using DevComponents.DotNetBar.Controls;
using LocalizationGlobal.Localization;

namespace RhinoEmboss.Commands.TextureCreator
{
    public partial class TextureCreatorUserControl : RhinoEmbossUserControl
    {
        /// <summary>
        /// Single worker that builds the heightmap; callers check IsBusy first, so at most one
        /// build runs at a time.
        /// </summary>
        private readonly BackgroundWorker WorkerCreate;

        /// <summary>
        /// Set from the image type combo (true for index 0) and passed unchanged to CreateBitmap.
        /// </summary>
        private bool _deleteOriginal;
        /// <summary>
        /// Marks that a library name was chosen before the heightmap existed, so OnCreateComplete
        /// has to finish the save.
        /// </summary>
        private bool _fileNameSelected;
        private string _fileNameTiff;
        private Gumball2Points _gumball;

        private int _height;
        /// <summary>
        /// Temp TIFF path, made unique per load with a GUID; the build writes it and KillControl
        /// copies, then deletes, it.
        /// </summary>
        private string _heightFilePath;
        /// <summary>
        /// Re-entrancy guard for the size boxes: handlers run only while it is true, and code that
        /// sets one box clears it so that box's ValueChanged does not push back into the other.
        /// </summary>
        private Boolean _Invalid;
        /// <summary>
        /// Mirrors the checked state of _btnPerPixel; when true, editing one size box recomputes
        /// the other from _ratioHW.
        /// </summary>
        private bool _reservedInterpolation;

        /// <summary>
        /// All selected objects merged into one mesh; stays null until a valid selection arrives,
        /// which blocks any build.
        /// </summary>
        private Mesh _mainMesh;
        /// <summary>
        /// X extent divided by Y extent, first of the mesh bounding box and later of the gumball
        /// rectangle.
        /// </summary>
        private double _ratioHW;
        /// <summary>
        /// Pixel size handed to the build; it is copied from the boxes only on a preview click,
        /// while _height and _width follow every edit.
        /// </summary>
        private Size _size;
        private int _width;

        private System.ComponentModel.IContainer components;
        private GroupPanel groupPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.NumericUpDown _numHeight;
        private System.Windows.Forms.NumericUpDown _numWidth;
        private SelectGeometry selectGeometry1;
        internal ProgressBarX progressBar;
        private DevComponents.DotNetBar.ButtonX _btnPerPixel;
        private DevComponents.DotNetBar.ButtonX _btnPreview;
        private DevComponents.DotNetBar.ButtonX btnAccept;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ComboBox _comboImageType;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutSize;
        private System.Windows.Forms.TableLayoutPanel tableLayoutNumbers;

        private delegate void ProgressChange(int val);
        private delegate void ButtonsEnable(bool val);


        public TextureCreatorUserControl()
        {
            // Progress reporting feeds the progress bar and cancellation lets a progress-bar click
            // stop the build.
            WorkerCreate = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            WorkerCreate.DoWork += new DoWorkEventHandler(OnCreate);
            WorkerCreate.ProgressChanged += new ProgressChangedEventHandler(OnProgressChanged);
            WorkerCreate.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnCreateComplete);

            InitializeComponent();
            ApplyLocalizedText();
            _deleteOriginal = false;
            SetTopic(Localize.sEmboss + StringResolver.GetString(18617));
            Utils.ExtensionStyles.SetStyleColor(groupPanel1);
            btnShow.ForeColor = System.Drawing.Color.Black;

        }

        private void ApplyLocalizedText()
        {
            this.groupPanel1.Text = Localize.sParameters;
            this.selectGeometry1.CustomDisplayText = Localize.sDeleteOriginal;

        }

        /// <summary>
        ///     Opens the help page
        /// </summary>
        private void OnHelpClick(object sender, EventArgs e)
        {
            HelpLauncher.OpenHelpPage(StringResolver.GetString(17649));
        }

        /// <summary>
        ///     On show in RhinoEmboss View
        /// </summary>
        private void OnShowClick(object sender, EventArgs e)
        {
            if (_gumball == null)
            {
                return;
            }
            _gumball.MakeQuad();
        }

        /// <summary>
        ///     Abort
        /// </summary>
        private void OnAbort(object sender, EventArgs e)
        {
            // CancelAsync only raises the request flag; the build stops when the code running
            // under the worker checks it.
            if (WorkerCreate.IsBusy)
            {
                WorkerCreate.CancelAsync();
            }
        }


        /// <summary>
        ///     Translates the Messages
        /// </summary>
        private void LocalizeParametersGroup()
        {
            groupPanel1.Text = Localize.sParameters;
        }

        /// <summary>
        ///     Reads the image type and starts creating the height map
        /// </summary>
        private void SetColor()
        {
            // Read on every build so that a combo change applies to the next preview.
            _deleteOriginal = _comboImageType.SelectedIndex == 0;

            if (_mainMesh == null)
            {
                return;
            }
            if (!WorkerCreate.IsBusy)
            {
                // Inputs are locked before the worker starts so the size and geometry cannot
                // change during the build.
                ButtonsEnableSafe(false);
                WorkerCreate.RunWorkerAsync();
            }
        }

        /// <summary>
        ///     Creates the texture and stores it
        /// </summary>
        private void OnCreate(object sender, DoWorkEventArgs e)
        {
            if (_gumball == null)
            {
                return;
            }
            if (_mainMesh == null)
            {
                return;
            }
            //  Get Mesh Boundig Box and modify to be compatible with other methods
            var meshBB = _mainMesh.GetBoundingBox(true);
            // Crear el plano de la caja

            var lowerLeft = _gumball.P1;
            // The rectangle gives the XY footprint and the mesh supplies the Z range, so the box
            // covers the full mesh height; e.g. corners (0,0) and (10,5) on a mesh spanning Z 2..7
            // give the box (0,0,2)-(10,5,7).
            lowerLeft.Z = meshBB.Min.Z;
            var upperRight = _gumball.P2;
            upperRight.Z = meshBB.Max.Z;
            var boundingBox = new BoundingBox(lowerLeft, upperRight);

            // Runs on the worker thread; the worker is passed along for progress and cancellation,
            // and the returned value becomes e.Result for OnCreateComplete.
            e.Result = From3DtoBitmap.CreateBitmap(_heightFilePath, _size,
                _mainMesh, boundingBox,
                _deleteOriginal, WorkerCreate);
        }

        /// <summary>
        ///     Update the progression bar while working
        /// </summary>
        private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressUpdate(e.ProgressPercentage);
        }

        /// <summary>
        ///     The build is over: the inputs come back; a name chosen before the height map existed is used now
        /// </summary>
        private void OnCreateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            // Inputs are re-enabled on every outcome, including cancel and error.
            ButtonsEnableSafe(true);
            // Cancelled and Error are checked before Result because reading Result throws in
            // either case; only a build that returned true completes a pending save.
            if (_fileNameSelected && !e.Cancelled && e.Error == null && e.Result is bool created && created)
            {
                // Cleared before re-entering KillControl so a later build does not trigger another
                // save.
                _fileNameSelected = false;
                KillControl(true);
            }
        }

        private void EnableButtons(bool val)
        {
            btnAccept.Enabled = val;
            btnCancel.Enabled = val;
            btnHelp.Enabled = val;
            _btnPreview.Enabled = val;
            _btnPerPixel.Enabled = val;
            _numHeight.Enabled = val;
            _numWidth.Enabled = val;
            selectGeometry1.Enabled = val;
            _comboImageType.Enabled = val;
            btnShow.Enabled = val;
            // While disabled, the progress bar is shown and its text invites a click, which
            // OnAbort turns into a cancel request.
            progressBar.Visible = !val;
            progressBar.Text = val ? string.Empty : Localize.sClick_to_Cancel;
        }

        private void ButtonsEnableSafe(bool val)
        {
            // Reached from worker callbacks, so a call from another thread is marshalled onto the
            // UI thread with Invoke.
            if (InvokeRequired)
            {
                var d = new ButtonsEnable(ButtonsEnableSafe);
                Invoke(d, new object[] { val });
            }
            else
            {
                EnableButtons(val);
            }
        }

        private void ProgressUpdate(int val)
        {
            if (InvokeRequired)
            {
                var d = new ProgressChange(ProgressUpdate);
                Invoke(d, new object[] { val });
            }
            else
            {
                // Only reached on the UI thread, either directly or through the Invoke above.
                progressBar.Value = val;
            }
        }

        /// <summary>
        /// Runs for both Accept (add true) and Cancel (add false); with add true it may stop early
        /// to build the heightmap and is called again from OnCreateComplete when that build returns
        /// true.
        /// </summary>
        public override void KillControl(bool add)
        {
            if (add)
            {
                //  Text texture library/ stamp dialog
                var dlg = new SelectLibrayFolderDlg();
                dlg.ShowDialog();
                if (!string.IsNullOrEmpty(dlg.SelectedDirectory)
                    && !string.IsNullOrEmpty(dlg.SelectedName))
                {
                    // Remembered in a field, so a name picked in an earlier pass still satisfies
                    // the check below.
                    _fileNameTiff = Path.Combine(dlg.SelectedDirectory, dlg.SelectedName);

                    // Nothing to save yet: flag the pending save, start a build and leave the
                    // control open; the temp file and gumball are kept.
                    if (string.IsNullOrEmpty(_heightFilePath)
                    || !File.Exists(_heightFilePath))
                    {
                        _fileNameSelected = true;
                        SetColor();
                        return;
                    }
                }

                if (!string.IsNullOrEmpty(_fileNameTiff)
                    && !string.IsNullOrEmpty(dlg.SelectedName))
                {
                    //  Save texture in user texture folder
                    var filePath = Path.Combine(Path.GetTempPath(), dlg.SelectedName);
                    // The heightmap is copied into the temp folder under the chosen name,
                    // overwriting any file already there, and that copy is the path given to the
                    // library.
                    File.Copy(_heightFilePath, filePath, true);

                    if (dlg.IsTextureLibrary)
                    {
                        //  The Texture will be a texture in TextureLibrary
                        SessionState.Instance.TextureLibrary.AddNewTexture(filePath);
                        System.Windows.Forms.MessageBox.Show(Localize.sYour_texture_has_been_created, Localize.sRhinoEmboss);
                    }
                    else
                    {
                        //  The Texture Creator will be a stamp
                        SessionState.Instance.StampsLibrary.AddNewTiff(filePath);
                        System.Windows.Forms.MessageBox.Show(Localize.sYour_stamp_has_been_created, Localize.sRhinoEmboss);
                    }
                }
            }

            //  Delete the temporal heightmap tiff file.
            if (File.Exists(_heightFilePath))
            {
                File.Delete(_heightFilePath);
            }

            //  Remove gumball from Rhino
            if (_gumball != null)
            {
                // Disabling the gumball and redrawing removes the rectangle from the viewports
                // before the base class closes the control.
                _gumball.EnableGumball = false;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.KillControl(add);
        } //  End KillControl method

        private void OnLoadForm(object sender, EventArgs e)
        {
            //  Set Height map name
            _heightFilePath = string.Format("{0}{1}heightmap{2}.tiff", Path.GetTempPath(), Path.DirectorySeparatorChar, Guid.NewGuid());
            _comboImageType.SelectedIndex = 0; // Set the default action
            LocalizeParametersGroup();
            _size = new Size()
            {
                Height = (int)_numHeight.Value,
                Width = (int)_numWidth.Value
            };
            // Both boxes start at 512 from the designer, so _height and _width begin at 512 too.
            _height = _size.Height;
            _width = _size.Width;
            // Handlers are enabled only after the fields are seeded, and per-pixel starts on to
            // match the button's initial checked state.
            _Invalid = true;
            _reservedInterpolation = true;

           selectGeometry1.LoadRhinoPreSelectedGeometry(null, true);
        }

        /// <summary>
        /// Meshes are appended as they are; other objects get analysis meshes created and appended,
        /// so the result is one mesh covering the whole selection.
        /// </summary>
        private void OnReceiveGeometry(object sender, GeometryArgs e)
        {
            //  Unionize the mesh and breps to one mesh
            var result = new Mesh();
            foreach (var id in selectGeometry1.ObjectsId)
            {
                var objRef = new ObjRef(id);
                if (objRef.Object().ObjectType == ObjectType.Mesh)
                {
                    result.Append(objRef.Mesh());
                }
                else
                {
                    //  Brep to Mesh
                    if (objRef.Object()
                        .CreateMeshes(MeshType.Analysis, MeshingParameters.Default, false) != 0)
                    {
                        var meshes = objRef.Object().GetMeshes(MeshType.Analysis);
                        if (!DBNull.Value.Equals(meshes))
                        {
                            foreach (var t in meshes)
                            {
                                result.Append(t);
                            }
                        }
                    }
                }
            }
            // An invalid result, e.g. one with nothing appended, returns early and keeps any
            // previous mesh and gumball.
            if (!result.IsValid)
            {
                return;
            }
            // A duplicate is stored so later changes to the working mesh do not reach the one the
            // build reads.
            _mainMesh = result.DuplicateMesh();

            //  Set defaults

            //  Defaults Width and Height
            var bndBox = _mainMesh.GetBoundingBox(true);

            //  Define Rectangle
            if (_gumball == null)
            {
                // The first selection creates the rectangle on the world XY plane around the mesh
                // bounds; later selections only refit it.
                _gumball = new Gumball2Points(Plane.WorldXY, bndBox)
                {
                    ShowRectangle = true,
                    EnableGumball = true
                };
            }
            else
            {
                _gumball.SetBoundingBox(bndBox);
            }

            //  Proporción lado oeste y sur*
            _ratioHW = Convert.ToDouble(bndBox.Max.X - bndBox.Min.X) / Convert.ToDouble(bndBox.Max.Y - bndBox.Min.Y);
            // Height is kept and width follows the mesh proportion; e.g. a 40 by 20 footprint
            // gives ratio 2, so 512 becomes 1024.
            _width = Convert.ToInt32(_height * _ratioHW);
            _numWidth.Value = Convert.ToDecimal(_width);

            // From here on, moving the rectangle resizes the pixel fields through OnGumballChange.
            _gumball.OnChange += OnGumballChange;

            RhinoDoc.ActiveDoc.Views.Redraw();
        } // End method OnReceiveGeometry

        private void OnGumballChange(object sender, EventArgs e)
        {
            var p1 = _gumball.P1;
            var p2 = _gumball.P2;
            var width = Math.Abs(p1.X - p2.X);
            var height = Math.Abs(p1.Y - p2.Y);
            _ratioHW = width / height;
            // Clears the guard so setting one box below does not fire the other box's handler.
            _Invalid = false;
            // The longer side keeps its pixel count and the shorter one is derived; e.g. width
            // 1024 with a 30 by 10 rectangle gives ratio 3 and height 341.
            if (_ratioHW >= 1)
            {
                _height = Convert.ToInt32(_width / _ratioHW);
                _numHeight.Value = _height;
            }
            else
            {
                _width = Convert.ToInt32(_height * _ratioHW);
                _numWidth.Value = _width;
            }
            _Invalid = true;
        }

        private void OnBtnUpDownSizeChanged(object sender, EventArgs e)
        {
            _size.Height = (int)_numHeight.Value;
            _size.Width = (int)_numWidth.Value;
            SetColor();
        }

        private void OnAccept(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        ///     When height values changed auto change width values with right proportion
        /// </summary>
        private void OnHeightValueChanged(object sender, EventArgs e)
        {
            // Skips the update when this change came from code that already set both values.
            if (!_Invalid)
            {
                return;
            }
            _Invalid = false;
            if (_reservedInterpolation)
            {
                _height = (int)_numHeight.Value;
                _width = Convert.ToInt32(_height * _ratioHW);
                _numWidth.Value = _width;
            }
            else
            {
                _height = (int)_numHeight.Value;
            }
            _Invalid = true;
        }

        // End method OnHeightValueChanged

        private void OnWidthValueChanged(object sender, EventArgs eventArgs)
        {
            if (!_Invalid)
            {
                return;
            }
            _Invalid = false;
            // Before any geometry the ratio is 0, so the width is only stored and no division by
            // zero occurs.
            if (_reservedInterpolation && _ratioHW > 0)
            {
                _width = (int)_numWidth.Value;
                _height = Convert.ToInt32(_width / _ratioHW);
                _numHeight.Value = _height;
            }
            else
            {
                _width = (int)_numWidth.Value;
            }
            _Invalid = true;
        } // End method OnWidthValueChanged

        /// <summary>
        ///     Change interpolation mode between per side or perpixel
        /// </summary>
        /// <param name="sender">The event object</param>
        /// <param name="e">The event</param>
        private void OnClickPerPixel(object sender, EventArgs e)
        {
            // ButtonX is toggled by hand here; with it off, height and width edit independently.
            _btnPerPixel.Checked = !_btnPerPixel.Checked;
            _reservedInterpolation = _btnPerPixel.Checked;
        } // Enf method OnClickPerPixel

        private void OnClickCancel(object sender, EventArgs e)
        {
            KillControl(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, it wires the size boxes to their ValueChanged handlers, the preview
        /// button to a build, the progress bar click to OnAbort, geometry selection to
        /// OnReceiveGeometry and Load to OnLoadForm; both size boxes allow up to 100000 and start
        /// at 512.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TextureCreatorUserControl));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutRight = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutSize = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutNumbers = new System.Windows.Forms.TableLayoutPanel();
            this._numHeight = new System.Windows.Forms.NumericUpDown();
            this._numWidth = new System.Windows.Forms.NumericUpDown();
            this._btnPerPixel = new DevComponents.DotNetBar.ButtonX();
            this._comboImageType = new System.Windows.Forms.ComboBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.selectGeometry1 = new RhinoEmboss.UI.Controls.SelectGeometry();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this._btnPreview = new DevComponents.DotNetBar.ButtonX();
            this.btnAccept = new DevComponents.DotNetBar.ButtonX();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.panelControl.SuspendLayout();
            this.panelItems.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutRight.SuspendLayout();
            this.tableLayoutSize.SuspendLayout();
            this.tableLayoutNumbers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numWidth)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTopic
            // 
            this.panelTopic.Size = new System.Drawing.Size(1156, 19);
            this.panelTopic.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopic.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panelTopic.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.panelTopic.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTopic.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopic.Style.ForeColor.Color = System.Drawing.Color.White;
            this.panelTopic.Style.GradientAngle = 90;
            // 
            // panelControl
            // 
            this.panelControl.Size = new System.Drawing.Size(1156, 315);
            // 
            // panelItems
            // 
            this.panelItems.Controls.Add(this.panelButtons);
            this.panelItems.Controls.Add(this.progressBar);
            this.panelItems.Controls.Add(this.groupPanel1);
            this.panelItems.Controls.Add(this.selectGeometry1);
            this.panelItems.Size = new System.Drawing.Size(1146, 305);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.Color.Gainsboro;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutMain);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(5, 80);
            this.groupPanel1.Name = StringResolver.GetString(18007);
            this.groupPanel1.Size = new System.Drawing.Size(1136, 166);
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
            this.groupPanel1.Text = StringResolver.GetString(18048);
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutMain.ColumnCount = 2;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutMain.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutMain.Controls.Add(this.tableLayoutRight, 1, 0);
            this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutMain.Name = StringResolver.GetString(18069);
            this.tableLayoutMain.RowCount = 1;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.Size = new System.Drawing.Size(1130, 145);
            this.tableLayoutMain.TabIndex = 9;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ImageResources2.Background_quadrats;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = StringResolver.GetString(18104);
            this.pictureBox1.Size = new System.Drawing.Size(1022, 137);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutRight
            // 
            this.tableLayoutRight.ColumnCount = 1;
            this.tableLayoutRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutRight.Controls.Add(this.tableLayoutSize, 0, 0);
            this.tableLayoutRight.Controls.Add(this._comboImageType, 0, 1);
            this.tableLayoutRight.Controls.Add(this.btnShow, 0, 2);
            this.tableLayoutRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutRight.Location = new System.Drawing.Point(1030, 0);
            this.tableLayoutRight.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutRight.Name = StringResolver.GetString(18127);
            this.tableLayoutRight.RowCount = 3;
            this.tableLayoutRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.13592F));
            this.tableLayoutRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.86408F));
            this.tableLayoutRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutRight.Size = new System.Drawing.Size(100, 145);
            this.tableLayoutRight.TabIndex = 6;
            // 
            // tableLayoutSize
            // 
            this.tableLayoutSize.ColumnCount = 2;
            this.tableLayoutSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.43956F));
            this.tableLayoutSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.56044F));
            this.tableLayoutSize.Controls.Add(this.tableLayoutNumbers, 0, 0);
            this.tableLayoutSize.Controls.Add(this._btnPerPixel, 1, 0);
            this.tableLayoutSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutSize.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutSize.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutSize.Name = StringResolver.GetString(18162);
            this.tableLayoutSize.RowCount = 1;
            this.tableLayoutSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutSize.Size = new System.Drawing.Size(100, 73);
            this.tableLayoutSize.TabIndex = 0;
            // 
            // tableLayoutNumbers
            // 
            this.tableLayoutNumbers.ColumnCount = 1;
            this.tableLayoutNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutNumbers.Controls.Add(this._numHeight, 0, 0);
            this.tableLayoutNumbers.Controls.Add(this._numWidth, 0, 1);
            this.tableLayoutNumbers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutNumbers.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutNumbers.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutNumbers.Name = StringResolver.GetString(18197);
            this.tableLayoutNumbers.RowCount = 2;
            this.tableLayoutNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutNumbers.Size = new System.Drawing.Size(60, 73);
            this.tableLayoutNumbers.TabIndex = 0;
            // 
            // _numHeight
            // 
            this._numHeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._numHeight.Location = new System.Drawing.Point(11, 3);
            this._numHeight.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this._numHeight.Name = StringResolver.GetString(18232);
            this._numHeight.Size = new System.Drawing.Size(46, 20);
            this._numHeight.TabIndex = 1;
            this._numHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._numHeight.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this._numHeight.ValueChanged += new System.EventHandler(this.OnHeightValueChanged);
            // 
            // _numWidth
            // 
            this._numWidth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._numWidth.Location = new System.Drawing.Point(11, 39);
            this._numWidth.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this._numWidth.Name = StringResolver.GetString(18259);
            this._numWidth.Size = new System.Drawing.Size(46, 20);
            this._numWidth.TabIndex = 0;
            this._numWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._numWidth.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this._numWidth.ValueChanged += new System.EventHandler(this.OnWidthValueChanged);
            // 
            // _btnPerPixel
            // 
            this._btnPerPixel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnPerPixel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._btnPerPixel.Checked = true;
            this._btnPerPixel.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this._btnPerPixel.Image = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(18284));
            this._btnPerPixel.Location = new System.Drawing.Point(66, 3);
            this._btnPerPixel.Name = StringResolver.GetString(18331);
            this._btnPerPixel.Size = new System.Drawing.Size(31, 56);
            this._btnPerPixel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnPerPixel.TabIndex = 6;
            this._btnPerPixel.Click += new System.EventHandler(this.OnClickPerPixel);
            // 
            // _comboImageType
            // 
            this._comboImageType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._comboImageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboImageType.FormattingEnabled = true;
            this._comboImageType.Items.AddRange(new object[] {
                StringResolver.GetString(18366),
                StringResolver.GetString(18371)});
            this._comboImageType.Location = new System.Drawing.Point(14, 85);
            this._comboImageType.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this._comboImageType.Name = StringResolver.GetString(17895);
            this._comboImageType.Size = new System.Drawing.Size(83, 21);
            this._comboImageType.TabIndex = 7;
            // 
            // btnShow
            // 
            this.btnShow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnShow.Location = new System.Drawing.Point(14, 120);
            this.btnShow.Name = StringResolver.GetString(18380);
            this.btnShow.Size = new System.Drawing.Size(83, 22);
            this.btnShow.TabIndex = 8;
            this.btnShow.Text = StringResolver.GetString(18401);
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.OnShowClick);
            // 
            // selectGeometry1
            // 
            this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry1.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(18410));
            this.selectGeometry1.CurveType = RhinoEmboss.UI.Controls.SelectGeometry.CurveTypeEnum.Any;
            this.selectGeometry1.CustomDisplayText = StringResolver.GetString(16975);
            this.selectGeometry1.CustomToolTipBottomLeftText = null;
            this.selectGeometry1.CustomToolTipBottomRightText = null;
            this.selectGeometry1.CustomToolTipMainText = null;
            this.selectGeometry1.CustomToolTipTopLeftText = null;
            this.selectGeometry1.CustomToolTipTopRightText = null;
            this.selectGeometry1.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectGeometry1.Flip = false;
            this.selectGeometry1.GeometryType = RhinoEmboss.UI.Controls.SelectGeometry.GeometryTypeEnum.MeshOrBrep;
            this.selectGeometry1.HideElements = false;
            this.selectGeometry1.ImagePath = null;
            this.selectGeometry1.LoadDefaultElement = true;
            this.selectGeometry1.Location = new System.Drawing.Point(5, 5);
            this.selectGeometry1.LockElements = false;
            this.selectGeometry1.Name = StringResolver.GetString(18473);
            this.selectGeometry1.QuantityInterval = false;
            this.selectGeometry1.QuantityToSelect = 0u;
            this.selectGeometry1.Required = true;
            this.selectGeometry1.ShowFlipButton = false;
            this.selectGeometry1.ShowTextInViewport = true;
            this.selectGeometry1.Size = new System.Drawing.Size(1136, 75);
            this.selectGeometry1.SubObjectSelection = false;
            this.selectGeometry1.TabIndex = 2;
            this.selectGeometry1.Texture = null;
            this.selectGeometry1.WorkAsButton = false;
            this.selectGeometry1.SelectedGeometry += new System.EventHandler<RhinoEmboss.UI.Controls.GeometryArgs>(this.OnReceiveGeometry);
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.Transparent;
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar.Location = new System.Drawing.Point(5, 246);
            this.progressBar.Name = StringResolver.GetString(1538);
            this.progressBar.Size = new System.Drawing.Size(1136, 23);
            this.progressBar.TabIndex = 83;
            this.progressBar.TextVisible = true;
            this.progressBar.Click += new System.EventHandler(this.OnAbort);
            // 
            // _btnPreview
            // 
            this._btnPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this._btnPreview.Image = ImageResources2.ICO_BUTTON_PREVIEW;
            this._btnPreview.Location = new System.Drawing.Point(1109, 0);
            this._btnPreview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._btnPreview.Name = StringResolver.GetString(18504);
            this._btnPreview.Size = new System.Drawing.Size(27, 31);
            this._btnPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnPreview.TabIndex = 87;
            this._btnPreview.Click += new System.EventHandler(this.OnBtnUpDownSizeChanged);
            // 
            // btnAccept
            // 
            this.btnAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnAccept.Image = ImageResources2.ICO_BUTTON_OK;
            this.btnAccept.Location = new System.Drawing.Point(0, 3);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAccept.Name = StringResolver.GetString(2154);
            this.btnAccept.Size = new System.Drawing.Size(22, 26);
            this.btnAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.TabIndex = 84;
            this.btnAccept.Click += new System.EventHandler(this.OnAccept);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHelp.Image = ImageResources2.ICO_BUTTON_HELP;
            this.btnHelp.Location = new System.Drawing.Point(62, 4);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHelp.Name = StringResolver.GetString(17788);
            this.btnHelp.Size = new System.Drawing.Size(27, 26);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 86;
            this.btnHelp.Click += new System.EventHandler(this.OnHelpClick);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.Image = ImageResources2.ICO_BUTTON_CANCEL;
            this.btnCancel.Location = new System.Drawing.Point(34, 3);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = StringResolver.GetString(2171);
            this.btnCancel.Size = new System.Drawing.Size(22, 26);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 85;
            this.btnCancel.Click += new System.EventHandler(this.OnClickCancel);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnCreate);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnCreateComplete);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnHelp);
            this.panelButtons.Controls.Add(this._btnPreview);
            this.panelButtons.Controls.Add(this.btnAccept);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(5, 269);
            this.panelButtons.Name = StringResolver.GetString(18531);
            this.panelButtons.Size = new System.Drawing.Size(1136, 31);
            this.panelButtons.TabIndex = 88;
            // 
            // TextureCreatorUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = StringResolver.GetString(18566);
            this.Size = new System.Drawing.Size(1156, 437);
            this.Load += new System.EventHandler(this.OnLoadForm);
            this.Controls.SetChildIndex(this.panelTopic, 0);
            this.Controls.SetChildIndex(this.panelControl, 0);
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            this.panelItems.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutRight.ResumeLayout(false);
            this.tableLayoutSize.ResumeLayout(false);
            this.tableLayoutNumbers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._numHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numWidth)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
