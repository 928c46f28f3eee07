/*
 * A panel lets the user pick up to four reference images (side, top, back and front) and, on
 * confirmation, adds a blueprint mesh object built from them to the Rhino document. Each image
 * button opens a file dialog. A chosen path and the image's physical dimension go into one shared
 * parameters object, and the button then shows a thumbnail in place of its label. The max-size
 * fields are updated along the way. When ClosePanel is called with true, that parameters object is
 * attached to a new BlueprintMeshObject, which is added inside an undo record with overridden
 * attributes, and then the views redraw.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;

#endregion

namespace ClayTools
{
    public class BluePrintPanel : ClayDialogPanel
    {
        #region Feilds

        /// <summary>
        /// Created once in the constructor. Every click handler writes into this same instance, and
        /// ClosePanel assigns it to each object it adds.
        /// </summary>
        private readonly Clayoo.Kernel.SubD.Parameters.BluePrintParameters _blueprintParameters;

        private readonly RhinoDoc _currentDoc;
        /// <summary>
        /// Pre-incremented before each add, so the first object gets 1, the second gets 2, and so
        /// on for the life of the panel.
        /// </summary>
        private int _runNumber;

        private IContainer components = null;
        private ButtonX buttonXShowSide;
        private Panel panel5;
        private Panel panel20;
        private ButtonX buttonXShowSideSaveImages;
        private ButtonX btnTop;
        private ButtonX btnFront;
        #endregion

        #region private fields
        /// <summary>
        /// These start at int.MinValue, so the first loaded image always replaces them. After that,
        /// a value only grows.
        /// </summary>
        private int _imageMaxheight = int.MinValue;
        private int _imageMaxWidth = int.MinValue;
        private int _imageMaxWidthFull = int.MinValue;
        #endregion

        #region Constructor

        /// <summary>
        /// C'tor
        /// </summary>
        /// <param name="currentDoc">Current document</param>
        public BluePrintPanel(RhinoDoc currentDoc)
        {
            InitializeComponent();
            SetTitle(LocalizationGlobal.Localization.Localize.sClayoo_Create_BluePrint);
            _currentDoc = currentDoc;

            _blueprintParameters = new Clayoo.Kernel.SubD.Parameters.BluePrintParameters();

            helpTopic = StringResolver.ReadString(4343);
        }

        #endregion

        #region Events

        /// <summary>
        /// Adds the blueprint object to the document
        /// </summary>
        /// <param name="hiddenWireframe">Add the object?</param>
        public override void ClosePanel(bool hiddenWireframe)
        {
            // When false, nothing is added and only the base close runs.
            if (hiddenWireframe)
            {
                var subD = new BlueprintMeshObject
                {
                    Parameters = _blueprintParameters
                };

                var attributes = _currentDoc.CreateDefaultAttributes();
                // The attributes start from the document defaults. A display mode looked up by a
                // resource name then overrides them, and wire density 0 is set next.
                var addDefaultAttributes = attributes.SetDisplayModeOverride(Rhino.Display.DisplayModeDescription
                    .FindByName(StringResolver.ReadString(4151)));
                attributes.WireDensity = 0;

                // Groups the add and the attribute change into one undo step.
                var undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(LocalizationGlobal.Localization.Localize.sBluePrint);
                // RunNumber is set before the object is added, so it is already in place when the
                // document receives the object.
                subD.RunNumber = ++_runNumber;
                _currentDoc.Objects.AddRhinoObject(subD, subD.GetMesh());
                // The attributes are applied to the object just added, with quiet set to true.
                _currentDoc.Objects.ModifyAttributes(subD, attributes, true);
                RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);

                _currentDoc.Views.Redraw();
            }

            base.ClosePanel(hiddenWireframe);
        }

        protected override void OnInitialize()
        {
            buttonXShowSideSaveImages.Text = LocalizationGlobal.Localization.Localize.sBack;
            btnFront.Text = LocalizationGlobal.Localization.Localize.sFront;
            btnTop.Text = LocalizationGlobal.Localization.Localize.sTop;
            buttonXShowSide.Text = LocalizationGlobal.Localization.Localize.sSide;
        }

        private void ChronoTab_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Scales so the longer side fits its limit while keeping the aspect ratio. For example,
        /// 400x200 with 55,55 gives ratio 55/400 = 0.1375 and a result of 55x27, since 27.5 is
        /// truncated. A square 300x300 takes the height branch and becomes 55x55.
        /// </summary>
        private Bitmap ResizeImage(Bitmap image, int width, int height)
        {
            
            double ratio;
            var imageWidht = image.Width;
            var imageHeight = image.Height;
            if (imageWidht > imageHeight)
            {
                ratio = width / (double)imageWidht;

            }
            else
            {
                ratio = height /(double) imageHeight;
            }

            return new Bitmap(image, new Size((int)(imageWidht * ratio), (int)(imageHeight * ratio)));
        }

        /// <summary>
        /// Returns String.Empty when the dialog is cancelled, which is why every caller tests
        /// IsNullOrEmpty before using the result.
        /// </summary>
        private String GetFilePath()
        {
            var dialog = new OpenFileDialog
            {
                Filter = LocalizationGlobal.Localization.Localize.ImagesFilesFilter,
                FilterIndex = 2,
                RestoreDirectory = true
            };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.FileName;
            }

            return String.Empty;
        }

        private void buttonXShowsideOnClickEvent(object sender, EventArgs e)
        {
            string path = GetFilePath();
            if (!String.IsNullOrEmpty(path))
            {
                // The path is stored before the bitmap is loaded. The Bitmap constructor throws if
                // the file cannot be read as an image.
                _blueprintParameters.ImageFileSide = path;
                var newImage = new Bitmap(path);
                buttonXShowSide.Image = ResizeImage(newImage, 55, 55);
                // For a bitmap, PhysicalDimension is its pixel size as a SizeF.
                _blueprintParameters.DimensionSide = newImage.PhysicalDimension;
                // The side image raises the _imageMaxWidth and _imageMaxheight pair.
                if (_imageMaxWidth < newImage.Width)
                {
                    _imageMaxWidth = newImage.Width;
                }
                if (_imageMaxheight < newImage.Height)
                {
                    _imageMaxheight = newImage.Height;
                }
                // Clearing the text leaves only the thumbnail visible on the button.
                buttonXShowSide.Text = string.Empty;

            }
        }

        private void buttonXShowTopOnClickEvent(object sender, EventArgs e)
        {
            string path = GetFilePath();
            if (!String.IsNullOrEmpty(path))
            {
                _blueprintParameters.ImageFileTop = path;
                var newImage = new Bitmap(path);
                btnTop.Image = ResizeImage(newImage, 55, 55);
                _blueprintParameters.DimensionTop = newImage.PhysicalDimension;
                // The top image raises _imageMaxWidthFull from its width and _imageMaxWidth from
                // its height.
                if (_imageMaxWidthFull < newImage.Width)
                {
                    _imageMaxWidthFull = newImage.Width;
                }
                if (_imageMaxWidth < newImage.Height)
                {
                    _imageMaxWidth = newImage.Height;
                }

                btnTop.Text = string.Empty;

            }
        }

        private void buttonXShowBackOnClickEvent(object sender, EventArgs e)
        {
            string path = GetFilePath();
            if (!String.IsNullOrEmpty(path))
            {
                _blueprintParameters.ImageFileBack = path;
                var newImage = new Bitmap(path);
                buttonXShowSideSaveImages.Image = ResizeImage(newImage, 55, 55);
                _blueprintParameters.DimensionBack = newImage.PhysicalDimension;
                // The back image raises _imageMaxWidthFull and _imageMaxheight.
                if (_imageMaxWidthFull < newImage.Width)
                {
                    _imageMaxWidthFull = newImage.Width;
                }
                if (_imageMaxheight < newImage.Height)
                {
                    _imageMaxheight = newImage.Height;
                }

                buttonXShowSideSaveImages.Text = string.Empty;

            }
        }




        private void btnFrontOnClickEvent(object sender, EventArgs e)
        {
            string path = GetFilePath();
            if (!String.IsNullOrEmpty(path))
            {
                _blueprintParameters.ImageFileFront = path;
                var newImage = new Bitmap(path);
                btnFront.Image = ResizeImage(newImage, 55, 55);
                _blueprintParameters.DimensionFront = newImage.PhysicalDimension;
                // The front image updates the same pair of fields as the back image.
                if (_imageMaxWidthFull < newImage.Width)
                {
                    _imageMaxWidthFull = newImage.Width;
                }
                if (_imageMaxheight < newImage.Height)
                {
                    _imageMaxheight = newImage.Height;
                }
                btnFront.Text = string.Empty;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on the explicit Dispose path, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonXShowSide = new DevComponents.DotNetBar.ButtonX();
            this.buttonXShowSideSaveImages = new DevComponents.DotNetBar.ButtonX();
            this.btnTop = new DevComponents.DotNetBar.ButtonX();
            this.btnFront = new DevComponents.DotNetBar.ButtonX();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Size = new System.Drawing.Size(1856, 19);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            // 
            // messagePanel
            // 
            this.messagePanel.Controls.Add(this.panel20);
            this.messagePanel.Controls.Add(this.panel5);
            this.messagePanel.Size = new System.Drawing.Size(1846, 142);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Size = new System.Drawing.Size(1856, 199);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(5, 147);
            this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
            // 
            // buttonXShowSide
            // 
            this.buttonXShowSide.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXShowSide.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonXShowSide.Location = new System.Drawing.Point(67, 3);
            this.buttonXShowSide.Name = "buttonXShowside";
            this.buttonXShowSide.Size = new System.Drawing.Size(60, 60);
            this.buttonXShowSide.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonXShowSide.TabIndex = 7;
            this.buttonXShowSide.Text = "Side";
            this.buttonXShowSide.Click += new System.EventHandler(this.buttonXShowsideOnClickEvent);
            // 
            // buttonXShowSideSaveImages
            // 
            this.buttonXShowSideSaveImages.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXShowSideSaveImages.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonXShowSideSaveImages.Location = new System.Drawing.Point(129, 3);
            this.buttonXShowSideSaveImages.Name = "buttonXShowSideSaveImages";
            this.buttonXShowSideSaveImages.Size = new System.Drawing.Size(60, 60);
            this.buttonXShowSideSaveImages.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonXShowSideSaveImages.TabIndex = 6;
            this.buttonXShowSideSaveImages.Text = "Back";
            this.buttonXShowSideSaveImages.Click += new System.EventHandler(this.buttonXShowBackOnClickEvent);
            // 
            // btnTop
            // 
            this.btnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnTop.Location = new System.Drawing.Point(66, 3);
            this.btnTop.Name = "btnFront";
            this.btnTop.Size = new System.Drawing.Size(60, 60);
            this.btnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnTop.TabIndex = 5;
            this.btnTop.Text = "Front";
            this.btnTop.Click += new System.EventHandler(this.buttonXShowTopOnClickEvent);
            // 
            // btnFront
            // 
            this.btnFront.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFront.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnFront.Location = new System.Drawing.Point(3, 3);
            this.btnFront.Name = "btnTop";
            this.btnFront.Size = new System.Drawing.Size(60, 60);
            this.btnFront.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnFront.TabIndex = 4;
            this.btnFront.Text = "Top";
            this.btnFront.Click += new System.EventHandler(this.btnFrontOnClickEvent);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.btnFront);
            this.panel20.Controls.Add(this.btnTop);
            this.panel20.Controls.Add(this.buttonXShowSideSaveImages);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(5, 70);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(1836, 67);
            this.panel20.TabIndex = 14;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.buttonXShowSide);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(5, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1836, 65);
            this.panel5.TabIndex = 0;
            // 
            // BluePrintPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Blueprint";
            this.Size = new System.Drawing.Size(1856, 879);
            this.Load += new System.EventHandler(this.ChronoTab_Load);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
