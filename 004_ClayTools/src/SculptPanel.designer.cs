namespace ClayTools
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    [Guid("fafd7627-5f99-4bc8-a536-a6415698fe99")]
    public partial class SculptPanel : ClayDialogPanel
    {

        public const string
            PanelGuid = "fafd7627-5f99-4bc8-a536-a6415698fe99";
        private IContainer components;
        private PanelEx contentPanel;
        private ButtonX remeshButton;
        private SliderItem remeshSlider;
        private ButtonX subdivideButton;
        private Slider radiusSlider;
        private Slider intensitySlider;
        private CheckBox inverseCheckBox;
        private CheckBox symmetryCheckBox;
        private Label operationLabel;
        private PictureBox symmetryPictureBox;
        private PictureBox negativePictureBox;
        private Label faceCountLabel;
        private Label vertexCountLabel;
        private System.Windows.Forms.Panel meshInfoPanel;
        private Label facesCaptionLabel;
        private Label verticesCaptionLabel;
        private PictureBox facesPictureBox;
        private PictureBox verticesPictureBox;
        private System.Windows.Forms.Panel operationHeaderPanel;

        private System.Windows.Forms.Panel slidersPanel;
        private int
            intensityValue = 50,
            radiusValue = 50;

        public SculptPanel()
        {
            this.helpTopic = StringResolver.ReadString(2226);
            this.SetTitle(LocalizationGlobal.Localization.Localize.sClayoo_Sculpting);
            this.InitializeComponent();
            Utils.ExtensionStyles.SetStyleColor(this);
        }

        public void ShowOperation(Clayoo.UI.Sculpt.OperationTypes operationType)
        {
            object obj2 = AppResources.ResourceManager.GetObject(operationType.ToString());
            if (obj2 is Image)
            {
                this.operationLabel.Image = obj2 as Image;
            }
            this.operationLabel.Text = Enum.GetName(typeof(Clayoo.UI.Sculpt.OperationTypes), operationType);
        }

        public override void ClosePanel(bool apply)
        {
            if (apply)
            {
                Rhino.Geometry.Mesh m = ClayooPlugIn.Session.SculptTool.BuildMesh();
                System.Collections.Generic.List<Guid> list = ClayooPlugIn.Session.SculptTool.GetObjectIds();
                ClayooPlugIn.Session.SculptTool.ToolActive = false;
                if (list.Count > 0)
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.Show(list[0], true);  //模型 replace
                }
                for (int index = 0; index < list.Count; index++)
                {
                    if (index == 0)
                    {
                        Rhino.RhinoDoc.ActiveDoc.Objects.Replace(list[index], m);
                    }
                    else
                    {
                        Rhino.RhinoDoc.ActiveDoc.Objects.Delete(list[index], true);
                    }
                }


                this.CloseRhinoPanel();
            }
            else
            {
                try
                {
                    ClayooPlugIn.Session.SculptTool.ToolActive = false;
                    foreach (Guid id in ClayooPlugIn.Session.SculptTool.ObjectIds)
                    {
                        Rhino.RhinoDoc.ActiveDoc.Objects.Show(id, true); //模型show
                    }

                    this.CloseRhinoPanel();
                }
                catch (Exception exception)
                {
                    DialogResult result = MessageBox.Show(exception.Message);
                }
            }
            base.ClosePanel(apply);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ClayooPlugIn.Session.SculptTool.SetOperation(Clayoo.UI.Sculpt.OperationTypes.Inflate);
            ClayooPlugIn.Session.SculptTool.Invalidated += new EventHandler(this.OnMeshChanged);
            this.intensitySlider.Value = this.intensityValue;
            this.radiusSlider.Value = this.radiusValue;

            if (!ClayooPlugIn.Session.SculptTool.HasEnoughVertices())
            {
                string message = LocalizationGlobal.Localization.Localize.sFor_a_better_result_we_recommend_a_model_with_at_least_1000_faces_;
                string caption = LocalizationGlobal.Localization.Localize.sAdvice;
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
            }
            this.ShowOperation(Clayoo.UI.Sculpt.OperationTypes.Inflate);
        }

        protected override void OnInitialize()
        {
            ToolTip toolTip = new ToolTip
            {
                AutoPopDelay = 0x1388,
                InitialDelay = 0x1f4,
                ReshowDelay = 0x1f4,
                ShowAlways = true
            };
            toolTip.SetToolTip(this.symmetryPictureBox, LocalizationGlobal.Localization.Localize.sSymmetry);
            toolTip.SetToolTip(this.negativePictureBox, LocalizationGlobal.Localization.Localize.sNegative);
            toolTip.SetToolTip(this.remeshButton, LocalizationGlobal.Localization.Localize.sRemesh);
            toolTip.SetToolTip(this.subdivideButton, LocalizationGlobal.Localization.Localize.sSubDivision);
            this.radiusSlider.Text = LocalizationGlobal.Localization.Localize.Radius;
            this.intensitySlider.Text = StringResolver.ReadString(1453);
            this.faceCountLabel.Text = LocalizationGlobal.Localization.Localize.sF;
            this.vertexCountLabel.Text = LocalizationGlobal.Localization.Localize.sV;
            this.verticesCaptionLabel.Text = LocalizationGlobal.Localization.Localize.sVertexs;
       
        }
            

     

        private void OnMeshChanged(object sender, EventArgs e)
        {
            this.vertexCountLabel.Text = ClayooPlugIn.Session.SculptTool.CurrentModel.host.surfaces.GetVertexCount().ToString();
            this.faceCountLabel.Text = ClayooPlugIn.Session.SculptTool.CurrentModel.host.curves.GetFaceCount().ToString();
        }

        private void CloseRhinoPanel()
        {
            Rhino.UI.Panels.ClosePanel(new Guid(StringResolver.ReadString(1472)));
            if (base.Parent != null)
            {
                base.Parent.Controls.Clear();
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void remeshSlider_ValueChanged(object sender, EventArgs e)
        {
            ClayooPlugIn.Session.SculptTool.SetRemeshDetail(this.remeshSlider.Value);
            bool bFlag = Rhino.RhinoApp.ReleaseMouseCapture();
            Rhino.RhinoApp.SetFocusToMainWindow();
        }

        private void remeshButton_Click(object sender, EventArgs e)
        {
           ClayooPlugIn.Session.SculptTool.Remesh();
            bool bFlag = Rhino.RhinoApp.ReleaseMouseCapture();
            Rhino.RhinoApp.SetFocusToMainWindow();
        }

        private void subdivideButton_Click(object sender, EventArgs e)
        {
            ClayooPlugIn.Session.SculptTool.AppendModelState();
            bool bFlag = Rhino.RhinoApp.ReleaseMouseCapture();
            Rhino.RhinoApp.SetFocusToMainWindow();
        }

        private void radiusSlider_ValueChanged(object sender, EventArgs e)
        {
            ClayooPlugIn.Session.SculptTool.SetBrushRadius(this.radiusSlider.Value);
            Rhino.RhinoApp.ReleaseMouseCapture();
            Rhino.RhinoApp.SetFocusToMainWindow();
 
        }

        private void intensitySlider_ValueChanged(object sender, EventArgs e)
        {
            ClayooPlugIn.Session.SculptTool.SetBrushSize(intensitySlider.Value);
             Rhino.RhinoApp.ReleaseMouseCapture();
             Rhino.RhinoApp.SetFocusToMainWindow();
       }

        private void symmetryCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ClayooPlugIn.Session.SculptTool.SetSymmetry(this.symmetryCheckBox.Checked);
            Rhino.RhinoApp.ReleaseMouseCapture();
            Rhino.RhinoApp.SetFocusToMainWindow();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void inverseCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ClayooPlugIn.Session.SculptTool.SetPreserveBoundary(this.inverseCheckBox.Checked);
            Rhino.RhinoApp.ReleaseMouseCapture();
            Rhino.RhinoApp.SetFocusToMainWindow();
        }

        private void contentPanel_Resize(object sender, EventArgs e)
        {
          
            int x = this.operationHeaderPanel.Size.Width / 2 - this.operationLabel.Size.Width / 2;
            this.operationLabel.Location = new Point(x, this.operationLabel.Location.Y);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


  
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SculptPanel));
            this.contentPanel = new PanelEx();
            this.slidersPanel = new System.Windows.Forms.Panel();
            this.intensitySlider = new DevComponents.DotNetBar.Controls.Slider();
            this.radiusSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.negativePictureBox = new System.Windows.Forms.PictureBox();
            this.symmetryPictureBox = new System.Windows.Forms.PictureBox();
            this.inverseCheckBox = new System.Windows.Forms.CheckBox();
            this.symmetryCheckBox = new System.Windows.Forms.CheckBox();
            this.operationHeaderPanel = new System.Windows.Forms.Panel();
            this.operationLabel = new System.Windows.Forms.Label();
            this.meshInfoPanel = new System.Windows.Forms.Panel();
            this.facesCaptionLabel = new System.Windows.Forms.Label();
            this.verticesCaptionLabel = new System.Windows.Forms.Label();
            this.facesPictureBox = new System.Windows.Forms.PictureBox();
            this.faceCountLabel = new System.Windows.Forms.Label();
            this.verticesPictureBox = new System.Windows.Forms.PictureBox();
            this.vertexCountLabel = new System.Windows.Forms.Label();
            this.subdivideButton = new DevComponents.DotNetBar.ButtonX();
            this.remeshButton = new DevComponents.DotNetBar.ButtonX();
            this.remeshSlider = new DevComponents.DotNetBar.SliderItem();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.slidersPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.negativePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.symmetryPictureBox)).BeginInit();
            this.operationHeaderPanel.SuspendLayout();
            this.meshInfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.facesPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verticesPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Size = new System.Drawing.Size(1194, 19);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            // 
            // messagePanel
            // 
            this.messagePanel.Controls.Add(this.contentPanel);
            this.messagePanel.Size = new System.Drawing.Size(1184, 309);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Size = new System.Drawing.Size(1194, 366);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(5, 314);
            this.buttonPanel.Size = new System.Drawing.Size(1184, 47);
            // 
            // contentPanel
            // 
            this.contentPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.contentPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contentPanel.Controls.Add(this.slidersPanel);
            this.contentPanel.Controls.Add(this.negativePictureBox);
            this.contentPanel.Controls.Add(this.symmetryPictureBox);
            this.contentPanel.Controls.Add(this.inverseCheckBox);
            this.contentPanel.Controls.Add(this.symmetryCheckBox);
            this.contentPanel.Controls.Add(this.operationHeaderPanel);
            this.contentPanel.Controls.Add(this.meshInfoPanel);
            this.contentPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.contentPanel.Location = new System.Drawing.Point(5, 5);
            this.contentPanel.Name = StringResolver.ReadString(1545);
            this.contentPanel.Size = new System.Drawing.Size(1174, 299);
            this.contentPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.contentPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.contentPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.contentPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.contentPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.contentPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.contentPanel.Style.GradientAngle = 90;
            this.contentPanel.TabIndex = 86;
            this.contentPanel.Resize += new System.EventHandler(this.contentPanel_Resize);
            // 
            // slidersPanel
            // 
            this.slidersPanel.Controls.Add(this.intensitySlider);
            this.slidersPanel.Controls.Add(this.radiusSlider);
            this.slidersPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.slidersPanel.Location = new System.Drawing.Point(0, 122);
            this.slidersPanel.Name = StringResolver.ReadString(1562);
            this.slidersPanel.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.slidersPanel.Size = new System.Drawing.Size(1174, 93);
            this.slidersPanel.TabIndex = 103;
            // 
            // intensitySlider
            // 
            this.intensitySlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intensitySlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.intensitySlider.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Left;
            this.intensitySlider.Location = new System.Drawing.Point(4, 42);
            this.intensitySlider.Name = StringResolver.ReadString(1575);
            this.intensitySlider.Padding = new System.Windows.Forms.Padding(30, 0, 30, 0);
            this.intensitySlider.Size = new System.Drawing.Size(1166, 42);
            this.intensitySlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.intensitySlider.TabIndex = 89;
            this.intensitySlider.Text = StringResolver.ReadString(1453);
            this.intensitySlider.Value = 0;
            this.intensitySlider.ValueChanged += new System.EventHandler(this.intensitySlider_ValueChanged);
            // 
            // radiusSlider
            // 
            this.radiusSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radiusSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.radiusSlider.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Left;
            this.radiusSlider.Location = new System.Drawing.Point(4, 0);
            this.radiusSlider.Name = StringResolver.ReadString(1606);
            this.radiusSlider.Padding = new System.Windows.Forms.Padding(30, 0, 30, 0);
            this.radiusSlider.Size = new System.Drawing.Size(1166, 42);
            this.radiusSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.radiusSlider.TabIndex = 88;
            this.radiusSlider.Text = StringResolver.ReadString(1631);
            this.radiusSlider.Value = 0;
            this.radiusSlider.ValueChanged += new System.EventHandler(this.radiusSlider_ValueChanged);
            // 
            // negativePictureBox
            // 
            this.negativePictureBox.Image = AppResources.sculpting_icon_negative_positive;
            this.negativePictureBox.Location = new System.Drawing.Point(27, 267);
            this.negativePictureBox.Name = StringResolver.ReadString(1644);
            this.negativePictureBox.Size = new System.Drawing.Size(24, 24);
            this.negativePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.negativePictureBox.TabIndex = 97;
            this.negativePictureBox.TabStop = false;
            // 
            // symmetryPictureBox
            // 
            this.symmetryPictureBox.Image = AppResources.sculpting_icon_symmetry;
            this.symmetryPictureBox.Location = new System.Drawing.Point(27, 227);
            this.symmetryPictureBox.Margin = new System.Windows.Forms.Padding(5);
            this.symmetryPictureBox.Name = StringResolver.ReadString(1677);
            this.symmetryPictureBox.Size = new System.Drawing.Size(24, 24);
            this.symmetryPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.symmetryPictureBox.TabIndex = 96;
            this.symmetryPictureBox.TabStop = false;
            // 
            // inverseCheckBox
            // 
            this.inverseCheckBox.AutoSize = true;
            this.inverseCheckBox.Location = new System.Drawing.Point(9, 273);
            this.inverseCheckBox.Name = StringResolver.ReadString(1714);
            this.inverseCheckBox.Size = new System.Drawing.Size(15, 14);
            this.inverseCheckBox.TabIndex = 91;
            this.inverseCheckBox.UseVisualStyleBackColor = true;
            this.inverseCheckBox.CheckedChanged += new System.EventHandler(this.inverseCheckBox_CheckedChanged);
            // 
            // symmetryCheckBox
            // 
            this.symmetryCheckBox.AutoSize = true;
            this.symmetryCheckBox.Location = new System.Drawing.Point(9, 233);
            this.symmetryCheckBox.Name = StringResolver.ReadString(1747);
            this.symmetryCheckBox.Size = new System.Drawing.Size(15, 14);
            this.symmetryCheckBox.TabIndex = 90;
            this.symmetryCheckBox.UseVisualStyleBackColor = true;
            this.symmetryCheckBox.CheckedChanged += new System.EventHandler(this.symmetryCheckBox_CheckedChanged);
            // 
            // operationHeaderPanel
            // 
            this.operationHeaderPanel.BackColor = System.Drawing.Color.Black;
            this.operationHeaderPanel.Controls.Add(this.operationLabel);
            this.operationHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.operationHeaderPanel.Location = new System.Drawing.Point(0, 94);
            this.operationHeaderPanel.Name = StringResolver.ReadString(1780);
            this.operationHeaderPanel.Size = new System.Drawing.Size(1174, 28);
            this.operationHeaderPanel.TabIndex = 102;
            // 
            // operationLabel
            // 
            this.operationLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.operationLabel.BackColor = System.Drawing.Color.Transparent;
            this.operationLabel.ForeColor = System.Drawing.Color.White;
            this.operationLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.operationLabel.Location = new System.Drawing.Point(522, 1);
            this.operationLabel.Name = StringResolver.ReadString(1793);
            this.operationLabel.Size = new System.Drawing.Size(130, 26);
            this.operationLabel.TabIndex = 92;
            this.operationLabel.Text = StringResolver.ReadString(1814);
            this.operationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // meshInfoPanel
            // 
            this.meshInfoPanel.Controls.Add(this.facesCaptionLabel);
            this.meshInfoPanel.Controls.Add(this.verticesCaptionLabel);
            this.meshInfoPanel.Controls.Add(this.facesPictureBox);
            this.meshInfoPanel.Controls.Add(this.faceCountLabel);
            this.meshInfoPanel.Controls.Add(this.verticesPictureBox);
            this.meshInfoPanel.Controls.Add(this.vertexCountLabel);
            this.meshInfoPanel.Controls.Add(this.subdivideButton);
            this.meshInfoPanel.Controls.Add(this.remeshButton);
            this.meshInfoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.meshInfoPanel.Location = new System.Drawing.Point(0, 0);
            this.meshInfoPanel.Name = StringResolver.ReadString(1833);
            this.meshInfoPanel.Size = new System.Drawing.Size(1174, 94);
            this.meshInfoPanel.TabIndex = 101;
            // 
            // facesCaptionLabel
            // 
            this.facesCaptionLabel.AutoSize = true;
            this.facesCaptionLabel.Location = new System.Drawing.Point(82, 53);
            this.facesCaptionLabel.Name = StringResolver.ReadString(1846);
            this.facesCaptionLabel.Size = new System.Drawing.Size(36, 13);
            this.facesCaptionLabel.TabIndex = 104;
            this.facesCaptionLabel.Text = StringResolver.ReadString(1867);
            // 
            // verticesCaptionLabel
            // 
            this.verticesCaptionLabel.AutoSize = true;
            this.verticesCaptionLabel.Location = new System.Drawing.Point(82, 22);
            this.verticesCaptionLabel.Name = StringResolver.ReadString(1878);
            this.verticesCaptionLabel.Size = new System.Drawing.Size(37, 13);
            this.verticesCaptionLabel.TabIndex = 102;
            this.verticesCaptionLabel.Text = StringResolver.ReadString(1901);
            // 
            // facesPictureBox
            // 
            this.facesPictureBox.Image = AppResources.sculpting_icon_faces;
            this.facesPictureBox.Location = new System.Drawing.Point(129, 48);
            this.facesPictureBox.Name = StringResolver.ReadString(1914);
            this.facesPictureBox.Size = new System.Drawing.Size(24, 24);
            this.facesPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.facesPictureBox.TabIndex = 103;
            this.facesPictureBox.TabStop = false;
            // 
            // faceCountLabel
            // 
            this.faceCountLabel.AutoSize = true;
            this.faceCountLabel.Location = new System.Drawing.Point(164, 53);
            this.faceCountLabel.Name = StringResolver.ReadString(1945);
            this.faceCountLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.faceCountLabel.Size = new System.Drawing.Size(13, 13);
            this.faceCountLabel.TabIndex = 101;
            this.faceCountLabel.Text = StringResolver.ReadString(1960);
            // 
            // verticesPictureBox
            // 
            this.verticesPictureBox.Image = AppResources.sculpting_icon_vertex;
            this.verticesPictureBox.Location = new System.Drawing.Point(129, 16);
            this.verticesPictureBox.Margin = new System.Windows.Forms.Padding(5);
            this.verticesPictureBox.Name = StringResolver.ReadString(1963);
            this.verticesPictureBox.Size = new System.Drawing.Size(24, 24);
            this.verticesPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.verticesPictureBox.TabIndex = 102;
            this.verticesPictureBox.TabStop = false;
            // 
            // vertexCountLabel
            // 
            this.vertexCountLabel.AutoSize = true;
            this.vertexCountLabel.Location = new System.Drawing.Point(164, 22);
            this.vertexCountLabel.Name = StringResolver.ReadString(1996);
            this.vertexCountLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vertexCountLabel.Size = new System.Drawing.Size(14, 13);
            this.vertexCountLabel.TabIndex = 100;
            this.vertexCountLabel.Text = StringResolver.ReadString(2019);
            // 
            // subdivideButton
            // 
            this.subdivideButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.subdivideButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.subdivideButton.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.ReadString(2022))));
            this.subdivideButton.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.subdivideButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.subdivideButton.Location = new System.Drawing.Point(11, 48);
            this.subdivideButton.Name = StringResolver.ReadString(2069);
            this.subdivideButton.Size = new System.Drawing.Size(48, 34);
            this.subdivideButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.subdivideButton.TabIndex = 82;
            this.subdivideButton.Click += new System.EventHandler(this.subdivideButton_Click);
            // 
            // remeshButton
            // 
            this.remeshButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.remeshButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.remeshButton.Image = AppResources.sculpting_icon_remesh;
            this.remeshButton.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.remeshButton.Location = new System.Drawing.Point(11, 6);
            this.remeshButton.Name = StringResolver.ReadString(2104);
            this.remeshButton.Size = new System.Drawing.Size(48, 34);
            this.remeshButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.remeshButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.remeshSlider});
            this.remeshButton.TabIndex = 81;
            this.remeshButton.Click += new System.EventHandler(this.remeshButton_Click);
            // 
            // remeshSlider
            // 
            this.remeshSlider.GlobalItem = false;
            this.remeshSlider.LabelWidth = 70;
            this.remeshSlider.Maximum = 400;
            this.remeshSlider.Minimum = 1;
            this.remeshSlider.Name = StringResolver.ReadString(2129);
            this.remeshSlider.Text = StringResolver.ReadString(2170);
            this.remeshSlider.Value = 100;
            this.remeshSlider.ValueChanged += new System.EventHandler(this.remeshSlider_ValueChanged);
            // 
            // SculptPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.DoubleBuffered = true;
            this.Name = StringResolver.ReadString(2191);
            this.Size = new System.Drawing.Size(1194, 647);
            this.Controls.SetChildIndex(this.titlePanel, 0);
            this.Controls.SetChildIndex(this.optionsPanel, 0);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.slidersPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.negativePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.symmetryPictureBox)).EndInit();
            this.operationHeaderPanel.ResumeLayout(false);
            this.meshInfoPanel.ResumeLayout(false);
            this.meshInfoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.facesPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verticesPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
