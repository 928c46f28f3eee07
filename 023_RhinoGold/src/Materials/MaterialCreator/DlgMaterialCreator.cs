/*
 * A modal editor for one RhinoGoldMaterial. The constructor loads the material's textures and
 * keeps the instance, and the Load event fills the controls from it. The accept button writes the
 * controls back into that same instance, then saves it and rebuilds its render material. Shine,
 * reflectivity and transparency are shown as percentages and converted both ways, while density
 * passes through unchanged. The static Setup and Apply helpers hold the repeated layout settings
 * that InitializeComponent applies to the nested panels, pickers, labels and buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RGLocalization;
using DevComponents.DotNetBar.Controls;
using Rhino;
using Rhino.Render;
using EvroTra.Materials;

namespace RhinoGold.Materials.MaterialCreator
{
    public class DlgMaterialCreator : Form
    {
        /// <summary>
        /// The caller's instance, edited in place: after an accepted dialog the caller sees the new
        /// name, values and textures without anything being returned.
        /// </summary>
        private readonly RhinoGoldMaterial _material;
        private System.ComponentModel.IContainer _components;
        private GroupBox _groupParameters;
        private PanelEx _panelExClient;
        private GroupPanel _groupWatermarkOptions;
        internal RadioButton _radioButtonOther;
        internal RadioButton _radioButtonMetal;
        internal RadioButton _radioButtonGem;
        internal Label _label1;
        internal PictureBox _pictureBoxTexture;
        internal TextBox _textBoxName;
        internal Label _label14;
        internal Label _label2;
        private GroupPanel _groupPanel4;
        private GroupPanel _groupPanel8;
        internal Label _label16;
        internal Label _label15;
        private ComboBoxEx _comboBoxMapping;
        private ButtonItem _buttonItem1;
        private ButtonItem _buttonItem2;
        private ButtonItem _buttonItem5;
        private ColorDialog _colorDialog;
        private TextureControl _textureControlTransparency;
        private TextureControl _textureControlBump;
        private TextureControl _textureControlEnvironment;
        private TextureControl _textureControlBitmap;
        private ColorPicker _colorPickerDiffuse;
        private ColorPicker _colorPickerSpecular;
        private ColorPicker _colorPickerAmbient;
        private ButtonX _buttonX7;
        private ButtonX _buttonX8;
        /// <summary>
        /// Transparency, reflectivity and shine are edited as percentages; density is edited as a
        /// plain value with two decimal places.
        /// </summary>
        private NumericSymbol _nTransparency;
        private NumericSymbol _nReflectivity;
        private NumericSymbol _nShine;
        private NumericSymbol _nDensity;
        private GroupPanel _groupPanel2;
        private GroupPanel _groupPanel1;
        private GroupPanel _groupPanel3;

        /// <summary>
        /// InitializeComponent must run first so the controls exist for the style pass. Textures
        /// are loaded here, before the Load event, so LoadInformationFromMaterialInstance can hand
        /// them to the texture controls.
        /// </summary>
        public DlgMaterialCreator(ref RhinoGoldMaterial material)
        {
            InitializeComponent();
            material.LoadTextures();
            _material = material;
            SetCultureInfo();
        }

        /// <summary>
        /// Only applies the shared theme style from Common to the group containers, radio buttons,
        /// labels and mapping combo; the localized texts are set later in LoadCultureInfo.
        /// </summary>
        private void SetCultureInfo()
        {
            Common.ApplyStyleToThemeable(_groupParameters);
            Common.ApplyStyleToThemeable(_groupPanel1);
            Common.ApplyStyleToThemeable(_groupPanel2);
            Common.ApplyStyleToThemeable(_groupPanel4);
            Common.ApplyStyleToThemeable(_groupWatermarkOptions);
            Common.ApplyStyleToThemeable(_groupPanel8);
            Common.ApplyStyleToThemeable(_groupPanel3);
            Common.ApplyStyleToThemeable(_radioButtonOther);
            Common.ApplyStyleToThemeable(_radioButtonMetal);
            Common.ApplyStyleToThemeable(_radioButtonGem);
            Common.ApplyStyleToThemeable(_label1);
            Common.ApplyStyleToThemeable(_label16);
            Common.ApplyStyleToThemeable(_label2);
            Common.ApplyStyleToThemeable(_label14);
            Common.ApplyStyleToThemeable(_label15);
            Common.ApplyStyleToThemeable(_comboBoxMapping);
        }

        /// <summary>
        /// The combo is bound to the TextureMappingType names before
        /// LoadInformationFromMaterialInstance sets SelectedIndex; reversing these steps would
        /// select an index in an empty list. Enum.GetNames lists names in value order, so an index
        /// maps back to the enum by a plain cast only while the values run 0, 1, 2 without gaps.
        /// </summary>
        private void DlgMaterialCreator_Load(object sender, EventArgs e)
        {
            _comboBoxMapping.DataSource = Enum.GetNames(typeof(TextureMappingType));
            LoadCultureInfo();
            LoadInformationFromMaterialInstance();
        }

        /// <summary>
        /// Accept handler, wired to _buttonX8. A name and an icon are both required; if either is
        /// missing, a message is shown and the dialog stays open with nothing saved. Otherwise
        /// DialogResult is set to OK, the values are saved and the material is rebuilt. The active
        /// document's views are then redrawn so the change shows, and the form closes.
        /// </summary>
        private void _buttonItem5_Click(object sender, EventArgs e)
        {
            if (_pictureBoxTexture.Image == null || string.IsNullOrEmpty(_textBoxName.Text))
            {
                MessageBox.Show(Localize.sPlease_set_at_least_name_and_icon_fields_before_to_accept);
            }
            else
            {
                DialogResult = DialogResult.OK;
                SaveInformation();
                RhinoDoc.ActiveDoc.Views.Redraw();
                Close();
            }
        }

        /// <summary>
        /// Cancel handler, wired to _buttonX7: it closes without calling SaveInformation, so no
        /// edited value reaches the material.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also wired to the icon picture box's click; a cancelled file dialog leaves the current
        /// icon in place.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            Bitmap image;
            if (SelectImage(out image))
                _pictureBoxTexture.Image = image;
        }

        /// <summary>
        /// Sets every caption from the Localize resources. The tooltip appears after half a second
        /// and stays for five seconds. It labels _buttonX8 as OK and _buttonX7 as Cancel, matching
        /// the handlers those buttons are wired to.
        /// </summary>
        private void LoadCultureInfo()
        {
            _groupPanel4.Text = Localize.sGeneral_Information;
            _label1.Text = Localize.sName;
            _label15.Text = Localize.sMapping;
            _label2.Text = Localize.sIcon;
            _groupWatermarkOptions.Text = Localize.sMaterialtype;
            _radioButtonGem.Text = Localize.sGem;
            _radioButtonMetal.Text = Localize.sMetal;
            _radioButtonOther.Text = Localize.sOther;
            _groupPanel8.Text = Localize.sProperties;
            _groupPanel3.Text = Localize.sColor;
            _groupPanel1.Text = Localize.sShine;
            _groupPanel2.Text = Localize.sReflectivity;
            _label14.Text = Localize.sDensity;
            _label16.Text = Localize.sTransparency;
            _textureControlBitmap.Title = Localize.sBitmap;
            _textureControlEnvironment.Title = Localize.sEnvironment;
            _textureControlBump.Title = Localize.sBump;
            _textureControlTransparency.Title = Localize.sTransparency;
            _groupParameters.Text = Localize.sParameters;
            var toolTip1 = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip1.SetToolTip(_buttonX8, Localize.sOK);
            toolTip1.SetToolTip(_buttonX7, Localize.sCancel);
        }

        /// <summary>
        /// Name and icon are copied only when set, so an unnamed material keeps the empty text box
        /// and the accept check still demands both fields. Texture controls keep their empty state
        /// for any texture the material lacks.
        /// </summary>
        private void LoadInformationFromMaterialInstance()
        {
            if (!string.IsNullOrEmpty(_material.Name))
                _textBoxName.Text = _material.Name;

            if (_material.Icon != null)
                _pictureBoxTexture.Image = _material.Icon;

            if (_material.TextureBitmap != null)
                _textureControlBitmap.SetTexture(_material.TextureBitmap);

            if (_material.TextureBump != null)
                _textureControlBump.SetTexture(_material.TextureBump);

            if (_material.TextureEnvironment != null)
                _textureControlEnvironment.SetTexture(_material.TextureEnvironment);

            if (_material.TextureTransparency != null)
                _textureControlTransparency.SetTexture(_material.TextureTransparency);

            _nDensity.Value = Convert.ToDecimal(_material.Density);
            _nTransparency.Value  = Convert.ToDecimal(_material.Transparency * 100);
            // Shine is stored on a 255 scale and shown as a percent: a stored 51 gives 51/255*100
            // = 20, and SaveInformation turns 20 back into 20/100*255 = 51. Transparency and
            // reflectivity are stored as fractions, so 0.35 shows as 35.
            _nShine.Value = Convert.ToDecimal(_material.Shine/255*100);
            _nReflectivity.Value = Convert.ToDecimal(_material.Reflectivity * 100);
            _colorPickerAmbient.SelectedColor = _material.Ambient;
            _colorPickerDiffuse.SelectedColor = _material.Diffuse;
            _colorPickerSpecular.SelectedColor = _material.Specular;

            // Each button is set from its own comparison, so a type other than these three leaves
            // all three unchecked.
            _radioButtonOther.Checked = _material.MaterialType == RhinoGoldMaterialType.Other;
            _radioButtonMetal.Checked = _material.MaterialType == RhinoGoldMaterialType.Metal;
            _radioButtonGem.Checked = _material.MaterialType == RhinoGoldMaterialType.Gem;

            // Relies on the combo having been bound in the Load handler; the enum's numeric value
            // is used directly as the list index.
            _comboBoxMapping.SelectedIndex = (int)_material.MappingType;

            Refresh();
        }

        /// <summary>
        /// Copies every control back into _material, then calls Save and CreateMaterial last so
        /// both see the complete new state.
        /// </summary>
        private void SaveInformation()
        {
            _material.Name = _textBoxName.Text;

            // The three buttons share one container and so exclude each other; if none is checked,
            // MaterialType keeps its previous value.
            if (_radioButtonMetal.Checked)
                _material.MaterialType = RhinoGoldMaterialType.Metal;
            if (_radioButtonGem.Checked)
                _material.MaterialType = RhinoGoldMaterialType.Gem;
            if (_radioButtonOther.Checked)
                _material.MaterialType = RhinoGoldMaterialType.Other;

            _material.Density = (double)_nDensity.Value;
            // Inverse of the load conversion: a percent of 40 becomes 0.4 for reflectivity or
            // transparency, and 102 on the shine scale.
            _material.Shine = ((double)_nShine.Value / 100) * 255;
            _material.Reflectivity = (double)_nReflectivity.Value / 100;
            _material.Transparency = (double)_nTransparency.Value / 100;

            _material.Ambient = _colorPickerAmbient.SelectedColor;
            _material.Diffuse = _colorPickerDiffuse.SelectedColor;
            _material.Specular = _colorPickerSpecular.SelectedColor;

            // The icon is copied into a new Bitmap, so the material holds its own image rather
            // than the one shown in the picture box, which later selections can replace.
            var icon = _pictureBoxTexture.Image as Bitmap;
            if (icon != null)
                _material.Icon = new Bitmap(icon);

            // The selected index is cast back to the enum, the reverse of the load step; each
            // texture slot takes whatever its control currently holds.
            _material.MappingType = (TextureMappingType)_comboBoxMapping.SelectedIndex;
            _material.TextureBitmap = _textureControlBitmap.GetTexture();
            _material.TextureEnvironment = _textureControlEnvironment.GetTexture();
            _material.TextureBump = _textureControlBump.GetTexture();
            _material.TextureTransparency = _textureControlTransparency.GetTexture();
            _material.Save();
            _material.CreateMaterial();
        }

        /// <summary>
        /// Shared static helper that shows an open-file dialog filtered by the localized image-file
        /// filter. On OK it loads the chosen file into a new Bitmap and returns true; otherwise
        /// image stays null and the result is false.
        /// </summary>
        public static bool SelectImage(out Bitmap image)
        {
            image = null;
            var openFileDialog = new OpenFileDialog
            {
                Filter = Localize.sImageFiles,
                FilterIndex = 1,
                RestoreDirectory = true
            };

            if (openFileDialog.ShowDialog() != DialogResult.OK || openFileDialog.FileName == null)
                return false;

            image = new Bitmap(openFileDialog.FileName);
            return true;

        }

        private void _buttonPanel1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the component container when called with disposing set, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _components != null)
                _components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gives every group panel the same look: a vertical gradient from the panel background
        /// scheme colors and 1-pixel solid borders on all sides with corner diameter 4. The caption
        /// is centered at the top. The given corner type applies to the normal state, while the
        /// hover and press states stay square.
        /// </summary>
        private static void ApplyGroupPanelStyle(GroupPanel panel, eCornerType cornerType)
        {
            panel.CanvasColor = SystemColors.Control;
            panel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            panel.DisabledBackColor = Color.Empty;
            panel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            panel.Style.BackColorGradientAngle = 90;
            panel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            panel.Style.BorderBottom = eStyleBorderType.Solid;
            panel.Style.BorderBottomWidth = 1;
            panel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            panel.Style.BorderLeft = eStyleBorderType.Solid;
            panel.Style.BorderLeftWidth = 1;
            panel.Style.BorderRight = eStyleBorderType.Solid;
            panel.Style.BorderRightWidth = 1;
            panel.Style.BorderTop = eStyleBorderType.Solid;
            panel.Style.BorderTopWidth = 1;
            panel.Style.CornerDiameter = 4;
            panel.Style.CornerType = cornerType;
            panel.Style.TextAlignment = eStyleTextAlignment.Center;
            panel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            panel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            panel.StyleMouseDown.CornerType = eCornerType.Square;
            panel.StyleMouseOver.CornerType = eCornerType.Square;
        }

        /// <summary>
        /// Every texture control gets the same 209 by 181 size, and only position and tab order
        /// differ. Title is cleared here and filled in by LoadCultureInfo.
        /// </summary>
        private static void SetupTextureControl(TextureControl control, Point location, int tabIndex)
        {
            control.BackColor = Color.Transparent;
            control.Location = location;
            control.Name = "";
            control.Size = new Size(209, 181);
            control.TabIndex = tabIndex;
            control.Title = "";
        }

        /// <summary>
        /// Pickers start transparent; LoadInformationFromMaterialInstance replaces the color with
        /// the material's own on Load.
        /// </summary>
        private static void SetupColorPicker(ColorPicker picker, Point location, Size size, int tabIndex)
        {
            picker.BackColor = Color.Transparent;
            picker.BorderStyle = BorderStyle.FixedSingle;
            picker.Location = location;
            picker.Name = "";
            picker.SelectedColor = Color.Transparent;
            picker.Size = size;
            picker.TabIndex = tabIndex;
        }

        /// <summary>
        /// Percent fields share a centered 76 by 20 box; _nDensity is set up separately because it
        /// is wider and has two decimal places.
        /// </summary>
        private static void SetupPercentValue(NumericSymbol numeric, Point location, int tabIndex)
        {
            numeric.Location = location;
            numeric.Name = "";
            numeric.Size = new Size(76, 20);
            numeric.Symbol = "";
            numeric.TabIndex = tabIndex;
            numeric.TextAlign = HorizontalAlignment.Center;
        }

        /// <summary>
        /// Labels start with empty text, which LoadCultureInfo fills in on Load.
        /// </summary>
        private static void SetupLabel(Label label, Point location, Size size, int tabIndex)
        {
            label.BackColor = Color.Transparent;
            label.Location = location;
            label.Name = "";
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = "";
        }

        /// <summary>
        /// Radio buttons size themselves to their text, which stays empty until LoadCultureInfo
        /// sets it.
        /// </summary>
        private static void SetupRadioButton(RadioButton radioButton, Point location, Size size, int tabIndex)
        {
            radioButton.AutoSize = true;
            radioButton.BackColor = Color.Transparent;
            radioButton.Location = location;
            radioButton.Name = "";
            radioButton.Size = size;
            radioButton.TabIndex = tabIndex;
            radioButton.Text = "";
            radioButton.UseVisualStyleBackColor = false;
        }

        private static void SetupButtonItem(ButtonItem item)
        {
            item.GlobalItem = false;
            item.Name = "";
            item.Text = "";
        }

        /// <summary>
        /// Footer buttons are 28 by 30, drawn by the style manager and anchored to the bottom of
        /// the client panel.
        /// </summary>
        private static void SetupFooterButton(ButtonX button, Image image, Point location, int tabIndex)
        {
            button.AccessibleRole = AccessibleRole.PushButton;
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            button.ColorTable = eButtonColor.OrangeWithBackground;
            button.Image = image;
            button.Location = location;
            button.Name = "";
            button.Size = new Size(28, 30);
            button.Style = eDotNetBarStyle.StyleManagerControlled;
            button.TabIndex = tabIndex;
        }

        /// <summary>
        /// Builds and nests all controls: the general and properties panels sit above four texture
        /// controls inside the parameters box, which shares the form-filling client panel with the
        /// two footer buttons. Layout is suspended for each container while it is filled and
        /// resumed at the end. It also wires the events: picture box click to image selection,
        /// _buttonX8 to accept, _buttonX7 to cancel, and the form's Load to the fill-in handler.
        /// "Other" starts checked as the default type.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMaterialCreator));
            _groupParameters = new GroupBox();
            _textureControlTransparency = new TextureControl();
            _textureControlBump = new TextureControl();
            _textureControlEnvironment = new TextureControl();
            _textureControlBitmap = new TextureControl();
            _groupPanel8 = new GroupPanel();
            _groupPanel3 = new GroupPanel();
            _colorPickerDiffuse = new ColorPicker();
            _nDensity = new NumericSymbol();
            _nTransparency = new NumericSymbol();
            _groupPanel2 = new GroupPanel();
            _nReflectivity = new NumericSymbol();
            _colorPickerAmbient = new ColorPicker();
            _groupPanel1 = new GroupPanel();
            _nShine = new NumericSymbol();
            _colorPickerSpecular = new ColorPicker();
            _label14 = new Label();
            _label16 = new Label();
            _groupPanel4 = new GroupPanel();
            _label15 = new Label();
            _comboBoxMapping = new ComboBoxEx();
            _label1 = new Label();
            _textBoxName = new TextBox();
            _label2 = new Label();
            _pictureBoxTexture = new PictureBox();
            _groupWatermarkOptions = new GroupPanel();
            _radioButtonOther = new RadioButton();
            _radioButtonMetal = new RadioButton();
            _radioButtonGem = new RadioButton();
            _buttonItem1 = new ButtonItem();
            _buttonItem2 = new ButtonItem();
            _buttonItem5 = new ButtonItem();
            _panelExClient = new PanelEx();
            _buttonX7 = new ButtonX();
            _buttonX8 = new ButtonX();
            _colorDialog = new ColorDialog();
            _groupParameters.SuspendLayout();
            _groupPanel8.SuspendLayout();
            _groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_nDensity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_nTransparency).BeginInit();
            _groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_nReflectivity).BeginInit();
            _groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_nShine).BeginInit();
            _groupPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_pictureBoxTexture).BeginInit();
            _groupWatermarkOptions.SuspendLayout();
            _panelExClient.SuspendLayout();
            SuspendLayout();

            // parameters box
            _groupParameters.Controls.Add(_textureControlTransparency);
            _groupParameters.Controls.Add(_textureControlBump);
            _groupParameters.Controls.Add(_textureControlEnvironment);
            _groupParameters.Controls.Add(_textureControlBitmap);
            _groupParameters.Controls.Add(_groupPanel8);
            _groupParameters.Controls.Add(_groupPanel4);
            _groupParameters.Location = new Point(7, 7);
            _groupParameters.Name = "";
            _groupParameters.Size = new Size(451, 620);
            _groupParameters.TabIndex = 2;
            _groupParameters.TabStop = false;

            // textures
            SetupTextureControl(_textureControlTransparency, new Point(231, 433), 105);
            SetupTextureControl(_textureControlBump, new Point(9, 433), 104);
            SetupTextureControl(_textureControlEnvironment, new Point(231, 246), 103);
            SetupTextureControl(_textureControlBitmap, new Point(9, 246), 102);

            // properties panel
            ApplyGroupPanelStyle(_groupPanel8, eCornerType.Square);
            _groupPanel8.Controls.Add(_groupPanel3);
            _groupPanel8.Controls.Add(_nDensity);
            _groupPanel8.Controls.Add(_nTransparency);
            _groupPanel8.Controls.Add(_groupPanel2);
            _groupPanel8.Controls.Add(_groupPanel1);
            _groupPanel8.Controls.Add(_label14);
            _groupPanel8.Controls.Add(_label16);
            _groupPanel8.Location = new Point(231, 14);
            _groupPanel8.Name = "";
            _groupPanel8.Size = new Size(209, 225);
            _groupPanel8.TabIndex = 101;
            _groupPanel8.Text = "";
            _groupPanel8.Click += _buttonPanel1_Click;

            // color panel
            ApplyGroupPanelStyle(_groupPanel3, eCornerType.Square);
            _groupPanel3.Controls.Add(_colorPickerDiffuse);
            _groupPanel3.Location = new Point(4, 7);
            _groupPanel3.Name = "";
            _groupPanel3.Size = new Size(200, 45);
            _groupPanel3.TabIndex = 85;
            _groupPanel3.Text = "";

            SetupColorPicker(_colorPickerDiffuse, new Point(7, 4), new Size(186, 18), 103);

            // density and transparency
            _nDensity.DecimalPlaces = 2;
            _nDensity.Location = new Point(4, 183);
            _nDensity.Name = "";
            _nDensity.Size = new Size(97, 20);
            _nDensity.Symbol = "";
            _nDensity.TabIndex = 108;
            _nDensity.TextAlign = HorizontalAlignment.Center;

            SetupPercentValue(_nTransparency, new Point(116, 183), 107);

            // reflectivity panel
            ApplyGroupPanelStyle(_groupPanel2, eCornerType.Square);
            _groupPanel2.Controls.Add(_nReflectivity);
            _groupPanel2.Controls.Add(_colorPickerAmbient);
            _groupPanel2.Location = new Point(4, 113);
            _groupPanel2.Name = "";
            _groupPanel2.Size = new Size(200, 46);
            _groupPanel2.TabIndex = 109;
            _groupPanel2.Text = "";

            SetupPercentValue(_nReflectivity, new Point(110, 3), 106);
            SetupColorPicker(_colorPickerAmbient, new Point(7, 3), new Size(79, 20), 101);

            // shine panel
            ApplyGroupPanelStyle(_groupPanel1, eCornerType.Square);
            _groupPanel1.Controls.Add(_nShine);
            _groupPanel1.Controls.Add(_colorPickerSpecular);
            _groupPanel1.Location = new Point(4, 59);
            _groupPanel1.Name = "";
            _groupPanel1.Size = new Size(200, 45);
            _groupPanel1.TabIndex = 108;
            _groupPanel1.Text = "";

            SetupPercentValue(_nShine, new Point(110, 3), 105);
            SetupColorPicker(_colorPickerSpecular, new Point(7, 3), new Size(79, 20), 102);

            SetupLabel(_label14, new Point(11, 167), new Size(76, 13), 78);
            SetupLabel(_label16, new Point(116, 168), new Size(76, 13), 98);

            // general information panel
            ApplyGroupPanelStyle(_groupPanel4, eCornerType.Square);
            _groupPanel4.Controls.Add(_label15);
            _groupPanel4.Controls.Add(_comboBoxMapping);
            _groupPanel4.Controls.Add(_label1);
            _groupPanel4.Controls.Add(_textBoxName);
            _groupPanel4.Controls.Add(_label2);
            _groupPanel4.Controls.Add(_pictureBoxTexture);
            _groupPanel4.Controls.Add(_groupWatermarkOptions);
            _groupPanel4.Location = new Point(9, 14);
            _groupPanel4.Name = "";
            _groupPanel4.Size = new Size(209, 225);
            _groupPanel4.TabIndex = 100;
            _groupPanel4.Text = "";

            SetupLabel(_label15, new Point(3, 48), new Size(165, 13), 84);

            _comboBoxMapping.DisplayMember = "";
            _comboBoxMapping.DrawMode = DrawMode.OwnerDrawFixed;
            _comboBoxMapping.DropDownStyle = ComboBoxStyle.DropDownList;
            _comboBoxMapping.FormattingEnabled = true;
            _comboBoxMapping.ItemHeight = 14;
            _comboBoxMapping.Location = new Point(3, 64);
            _comboBoxMapping.Name = "";
            _comboBoxMapping.Size = new Size(200, 20);
            _comboBoxMapping.Style = eDotNetBarStyle.StyleManagerControlled;
            _comboBoxMapping.TabIndex = 83;

            SetupLabel(_label1, new Point(3, 2), new Size(165, 13), 72);

            _textBoxName.Location = new Point(3, 18);
            _textBoxName.Name = "";
            _textBoxName.Size = new Size(200, 20);
            _textBoxName.TabIndex = 73;

            SetupLabel(_label2, new Point(3, 100), new Size(74, 13), 74);

            _pictureBoxTexture.BackgroundImage = Properties.Resources.Background_quadrats;
            _pictureBoxTexture.BorderStyle = BorderStyle.FixedSingle;
            _pictureBoxTexture.Location = new Point(3, 117);
            _pictureBoxTexture.Name = "";
            _pictureBoxTexture.Size = new Size(90, 74);
            _pictureBoxTexture.SizeMode = PictureBoxSizeMode.Zoom;
            _pictureBoxTexture.TabIndex = 70;
            _pictureBoxTexture.TabStop = false;
            _pictureBoxTexture.Click += buttonX7_Click;

            // material type panel
            _groupWatermarkOptions.BackColor = Color.Transparent;
            ApplyGroupPanelStyle(_groupWatermarkOptions, eCornerType.Rounded);
            _groupWatermarkOptions.Controls.Add(_radioButtonOther);
            _groupWatermarkOptions.Controls.Add(_radioButtonMetal);
            _groupWatermarkOptions.Controls.Add(_radioButtonGem);
            _groupWatermarkOptions.Location = new Point(100, 108);
            _groupWatermarkOptions.Name = "";
            _groupWatermarkOptions.Size = new Size(103, 84);
            _groupWatermarkOptions.TabIndex = 82;
            _groupWatermarkOptions.Text = "";

            SetupRadioButton(_radioButtonOther, new Point(20, 43), new Size(51, 17), 54);
            _radioButtonOther.Checked = true;
            _radioButtonOther.TabStop = true;
            SetupRadioButton(_radioButtonMetal, new Point(20, 2), new Size(51, 17), 52);
            SetupRadioButton(_radioButtonGem, new Point(20, 23), new Size(47, 17), 53);

            SetupButtonItem(_buttonItem1);
            SetupButtonItem(_buttonItem2);
            SetupButtonItem(_buttonItem5);

            // client panel
            _panelExClient.CanvasColor = SystemColors.Control;
            _panelExClient.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            _panelExClient.Controls.Add(_buttonX7);
            _panelExClient.Controls.Add(_buttonX8);
            _panelExClient.Controls.Add(_groupParameters);
            _panelExClient.DisabledBackColor = Color.Empty;
            _panelExClient.Dock = DockStyle.Fill;
            _panelExClient.Location = new Point(0, 0);
            _panelExClient.Name = "";
            _panelExClient.Size = new Size(467, 665);
            _panelExClient.Style.Alignment = StringAlignment.Center;
            _panelExClient.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            _panelExClient.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            _panelExClient.Style.Border = eBorderType.SingleLine;
            _panelExClient.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            _panelExClient.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            _panelExClient.Style.GradientAngle = 90;
            _panelExClient.TabIndex = 3;
            _panelExClient.Text = "";

            // footer buttons
            SetupFooterButton(_buttonX7, (Image)resources.GetObject(""), new Point(41, 633), 92);
            _buttonX7.Click += buttonX8_Click;
            SetupFooterButton(_buttonX8, (Image)resources.GetObject(""), new Point(7, 633), 91);
            _buttonX8.Click += _buttonItem5_Click;

            // form
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(467, 665);
            Controls.Add(_panelExClient);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "";
            Text = "";
            Load += DlgMaterialCreator_Load;

            _groupParameters.ResumeLayout(false);
            _groupPanel8.ResumeLayout(false);
            _groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_nDensity).EndInit();
            ((System.ComponentModel.ISupportInitialize)_nTransparency).EndInit();
            _groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_nReflectivity).EndInit();
            _groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_nShine).EndInit();
            _groupPanel4.ResumeLayout(false);
            _groupPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_pictureBoxTexture).EndInit();
            _groupWatermarkOptions.ResumeLayout(false);
            _groupWatermarkOptions.PerformLayout();
            _panelExClient.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
