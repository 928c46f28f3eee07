using RhinoGold.Properties;
namespace RhinoGold.Comandos.Drawing.OffsetInOut
{
    partial class UserControlOffset
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlOffset));
            this._groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutParameters = new System.Windows.Forms.TableLayoutPanel();
            this._tableLayoutInside = new System.Windows.Forms.TableLayoutPanel();
            this._colorPicker_Inside = new DevComponents.DotNetBar.ColorPickerButton();
            this._turnRadiusEdit = new System.Windows.Forms.NumericUpDown();
            this._cbStyle = new System.Windows.Forms.ComboBox();
            this._itemNone = new DevComponents.Editors.ComboItem();
            this._itemSharp = new DevComponents.Editors.ComboItem();
            this._itemRound = new DevComponents.Editors.ComboItem();
            this._itemSmooth = new DevComponents.Editors.ComboItem();
            this._itemChamfer = new DevComponents.Editors.ComboItem();
            this._labelX2 = new DevComponents.DotNetBar.LabelX();
            this._labelX1 = new DevComponents.DotNetBar.LabelX();
            this._labelX3 = new DevComponents.DotNetBar.LabelX();
            this._tableLayoutOutside = new System.Windows.Forms.TableLayoutPanel();
            this._colorPicker_Outside = new DevComponents.DotNetBar.ColorPickerButton();
            this._numQuantity = new System.Windows.Forms.NumericUpDown();
            this._buttonHelp = new DevComponents.DotNetBar.ButtonX();
            this._buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this._buttonOk = new DevComponents.DotNetBar.ButtonX();
            this._selectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this._tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this._panelButtons = new System.Windows.Forms.Panel();
            this._groupPanel1.SuspendLayout();
            this._tableLayoutParameters.SuspendLayout();
            this._tableLayoutInside.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._turnRadiusEdit)).BeginInit();
            this._tableLayoutOutside.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numQuantity)).BeginInit();
            this._tableLayoutMain.SuspendLayout();
            this._panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // _groupPanel1
            // 
            this._groupPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this._groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._groupPanel1.Controls.Add(this._tableLayoutParameters);
            this._groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this._groupPanel1.Location = new System.Drawing.Point(3, 83);
            this._groupPanel1.Name = "_groupPanel1";
            this._groupPanel1.Size = new System.Drawing.Size(1119, 115);
            this._groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._groupPanel1.Style.BackColorGradientAngle = 90;
            this._groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanel1.Style.BorderBottomWidth = 1;
            this._groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanel1.Style.BorderLeftWidth = 1;
            this._groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanel1.Style.BorderRightWidth = 1;
            this._groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanel1.Style.BorderTopWidth = 1;
            this._groupPanel1.Style.CornerDiameter = 4;
            this._groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this._groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._groupPanel1.TabIndex = 100;
            this._groupPanel1.Text = "";
            // 
            // _tableLayoutParameters
            // 
            this._tableLayoutParameters.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutParameters.ColumnCount = 2;
            this._tableLayoutParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutParameters.Controls.Add(this._tableLayoutInside, 1, 1);
            this._tableLayoutParameters.Controls.Add(this._cbStyle, 1, 2);
            this._tableLayoutParameters.Controls.Add(this._labelX2, 0, 2);
            this._tableLayoutParameters.Controls.Add(this._labelX1, 0, 1);
            this._tableLayoutParameters.Controls.Add(this._labelX3, 0, 0);
            this._tableLayoutParameters.Controls.Add(this._tableLayoutOutside, 1, 0);
            this._tableLayoutParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutParameters.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutParameters.Name = "_tableLayoutParameters";
            this._tableLayoutParameters.RowCount = 3;
            this._tableLayoutParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._tableLayoutParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._tableLayoutParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._tableLayoutParameters.Size = new System.Drawing.Size(1113, 94);
            this._tableLayoutParameters.TabIndex = 101;
            // 
            // _tableLayoutInside
            // 
            this._tableLayoutInside.ColumnCount = 2;
            this._tableLayoutInside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutInside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._tableLayoutInside.Controls.Add(this._colorPicker_Inside, 1, 0);
            this._tableLayoutInside.Controls.Add(this._turnRadiusEdit, 0, 0);
            this._tableLayoutInside.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutInside.Location = new System.Drawing.Point(559, 34);
            this._tableLayoutInside.Name = "_tableLayoutInside";
            this._tableLayoutInside.RowCount = 1;
            this._tableLayoutInside.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutInside.Size = new System.Drawing.Size(551, 25);
            this._tableLayoutInside.TabIndex = 101;
            // 
            // _colorPicker_Inside
            // 
            this._colorPicker_Inside.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._colorPicker_Inside.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._colorPicker_Inside.Image = ((System.Drawing.Image)(resources.GetObject("_colorPicker_Inside.Image")));
            this._colorPicker_Inside.Location = new System.Drawing.Point(514, 3);
            this._colorPicker_Inside.Name = "_colorPicker_Inside";
            this._colorPicker_Inside.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this._colorPicker_Inside.Size = new System.Drawing.Size(34, 19);
            this._colorPicker_Inside.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._colorPicker_Inside.TabIndex = 100;
            this._colorPicker_Inside.SelectedColorChanged += new System.EventHandler(this.ColorPicker_Inside_SelectedColorChanged);
            // 
            // _turnRadiusEdit
            // 
            this._turnRadiusEdit.DecimalPlaces = 2;
            this._turnRadiusEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._turnRadiusEdit.Location = new System.Drawing.Point(3, 3);
            this._turnRadiusEdit.Name = "_turnRadiusEdit";
            this._turnRadiusEdit.Size = new System.Drawing.Size(505, 20);
            this._turnRadiusEdit.TabIndex = 91;
            this._turnRadiusEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._turnRadiusEdit.ValueChanged += new System.EventHandler(this.TurnRadiusEdit_ValueChanged);
            this._turnRadiusEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudRadius_KeyUp);
            // 
            // _cbStyle
            // 
            this._cbStyle.DisplayMember = "";
            this._cbStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._cbStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cbStyle.FormattingEnabled = true;
            this._cbStyle.ItemHeight = 14;
            this._cbStyle.Items.AddRange(new object[] {
            this._itemNone,
            this._itemSharp,
            this._itemRound,
            this._itemSmooth,
            this._itemChamfer});
            this._cbStyle.Location = new System.Drawing.Point(562, 65);
            this._cbStyle.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this._cbStyle.Name = "_cbStyle";
            this._cbStyle.Size = new System.Drawing.Size(545, 20);
            this._cbStyle.TabIndex = 92;
            this._cbStyle.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this._cbStyle_DrawItem);
            this._cbStyle.SelectedIndexChanged += new System.EventHandler(this.CbStyle_SelectedIndexChanged);
            // 
            // _itemNone
            // 
            this._itemNone.Text = "";
            // 
            // _itemSharp
            // 
            this._itemSharp.Text = "";
            // 
            // _itemRound
            // 
            this._itemRound.Text = "";
            // 
            // _itemSmooth
            // 
            this._itemSmooth.Text = "";
            // 
            // _itemChamfer
            // 
            this._itemChamfer.Text = "";
            // 
            // _labelX2
            // 
            this._labelX2.BackColor = System.Drawing.Color.Transparent;
            this._labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelX2.Location = new System.Drawing.Point(3, 65);
            this._labelX2.Name = "_labelX2";
            this._labelX2.Size = new System.Drawing.Size(550, 26);
            this._labelX2.TabIndex = 99;
            this._labelX2.Text = "";
            // 
            // _labelX1
            // 
            this._labelX1.BackColor = System.Drawing.Color.Transparent;
            this._labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelX1.Location = new System.Drawing.Point(3, 34);
            this._labelX1.Name = "_labelX1";
            this._labelX1.Size = new System.Drawing.Size(550, 25);
            this._labelX1.TabIndex = 93;
            this._labelX1.Text = "";
            // 
            // _labelX3
            // 
            this._labelX3.BackColor = System.Drawing.Color.Transparent;
            this._labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._labelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelX3.Location = new System.Drawing.Point(3, 3);
            this._labelX3.Name = "_labelX3";
            this._labelX3.Size = new System.Drawing.Size(550, 25);
            this._labelX3.TabIndex = 94;
            this._labelX3.Text = "";
            // 
            // _tableLayoutOutside
            // 
            this._tableLayoutOutside.ColumnCount = 2;
            this._tableLayoutOutside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutOutside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._tableLayoutOutside.Controls.Add(this._colorPicker_Outside, 1, 0);
            this._tableLayoutOutside.Controls.Add(this._numQuantity, 0, 0);
            this._tableLayoutOutside.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutOutside.Location = new System.Drawing.Point(559, 3);
            this._tableLayoutOutside.Name = "_tableLayoutOutside";
            this._tableLayoutOutside.RowCount = 1;
            this._tableLayoutOutside.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutOutside.Size = new System.Drawing.Size(551, 25);
            this._tableLayoutOutside.TabIndex = 100;
            // 
            // _colorPicker_Outside
            // 
            this._colorPicker_Outside.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._colorPicker_Outside.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._colorPicker_Outside.Image = ((System.Drawing.Image)(resources.GetObject("_colorPicker_Outside.Image")));
            this._colorPicker_Outside.Location = new System.Drawing.Point(514, 3);
            this._colorPicker_Outside.Name = "_colorPicker_Outside";
            this._colorPicker_Outside.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this._colorPicker_Outside.Size = new System.Drawing.Size(34, 19);
            this._colorPicker_Outside.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._colorPicker_Outside.TabIndex = 97;
            // 
            // _numQuantity
            // 
            this._numQuantity.DecimalPlaces = 2;
            this._numQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numQuantity.Location = new System.Drawing.Point(3, 3);
            this._numQuantity.Name = "_numQuantity";
            this._numQuantity.Size = new System.Drawing.Size(505, 20);
            this._numQuantity.TabIndex = 90;
            this._numQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._numQuantity.ValueChanged += new System.EventHandler(this.NumQuantity_ValueChanged);
            this._numQuantity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numQuantity_KeyUp);
            // 
            // _buttonHelp
            // 
            this._buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._buttonHelp.Image = Resources.help;
            this._buttonHelp.Location = new System.Drawing.Point(71, 5);
            this._buttonHelp.Name = "_buttonHelp";
            this._buttonHelp.Size = new System.Drawing.Size(33, 35);
            this._buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._buttonHelp.TabIndex = 89;
            this._buttonHelp.Click += new System.EventHandler(this._buttonHelp_Click);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._buttonCancel.Image = Resources.delete;
            this._buttonCancel.Location = new System.Drawing.Point(38, 5);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(33, 35);
            this._buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._buttonCancel.TabIndex = 88;
            this._buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // _buttonOk
            // 
            this._buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._buttonOk.Image = Resources.ICO_ACCEPT;
            this._buttonOk.Location = new System.Drawing.Point(5, 5);
            this._buttonOk.Name = "_buttonOk";
            this._buttonOk.Size = new System.Drawing.Size(33, 35);
            this._buttonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._buttonOk.TabIndex = 87;
            this._buttonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // _selectGeometry
            // 
            this._selectGeometry.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._selectGeometry.BackColor = System.Drawing.Color.Transparent;
            this._selectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_selectGeometry.BackgroundImage")));
            this._selectGeometry.BailCurve = null;
            this._selectGeometry.BaseCurve = null;
            this._selectGeometry.ChannelProfile = null;
            this._selectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this._selectGeometry.CustomDisplayText = "";
            this._selectGeometry.CustomToolTipBottomLeftText = null;
            this._selectGeometry.CustomToolTipBottomRightText = null;
            this._selectGeometry.CustomToolTipMainText = null;
            this._selectGeometry.CustomToolTipTopLeftText = null;
            this._selectGeometry.CustomToolTipTopRightText = null;
            this._selectGeometry.Flash = true;
            this._selectGeometry.Flip = false;
            this._selectGeometry.GemTemplate = null;
            this._selectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this._selectGeometry.HideElements = false;
            this._selectGeometry.HideMainButton = false;
            this._selectGeometry.ImagePath = null;
            this._selectGeometry.IsSelecting = false;
            this._selectGeometry.LoadDefaultElement = true;
            this._selectGeometry.Location = new System.Drawing.Point(3, 3);
            this._selectGeometry.LockElements = true;
            this._selectGeometry.Material = null;
            this._selectGeometry.Name = "_selectGeometry";
            this._selectGeometry.Profile = null;
            this._selectGeometry.QuantityInterval = false;
            this._selectGeometry.QuantityToSelect = 0U;
            this._selectGeometry.Required = true;
            this._selectGeometry.RhinoMold = false;
            this._selectGeometry.SecondRing = null;
            this._selectGeometry.ShankCurve = null;
            this._selectGeometry.ShowFlipButton = false;
            this._selectGeometry.ShowTextInViewport = true;
            this._selectGeometry.SideCurve = null;
            this._selectGeometry.SignetTopCurve = null;
            this._selectGeometry.Size = new System.Drawing.Size(1119, 74);
            this._selectGeometry.SubObjectSelection = false;
            this._selectGeometry.TabIndex = 86;
            this._selectGeometry.Texture = null;
            this._selectGeometry.WorkAsButton = false;
            this._selectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.Selector1_SelectedGeometry);
            // 
            // _tableLayoutMain
            // 
            this._tableLayoutMain.ColumnCount = 1;
            this._tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutMain.Controls.Add(this._panelButtons, 0, 2);
            this._tableLayoutMain.Controls.Add(this._groupPanel1, 0, 1);
            this._tableLayoutMain.Controls.Add(this._selectGeometry, 0, 0);
            this._tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutMain.Location = new System.Drawing.Point(0, 19);
            this._tableLayoutMain.Name = "_tableLayoutMain";
            this._tableLayoutMain.RowCount = 3;
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._tableLayoutMain.Size = new System.Drawing.Size(1125, 802);
            this._tableLayoutMain.TabIndex = 101;
            // 
            // _panelButtons
            // 
            this._panelButtons.Controls.Add(this._buttonOk);
            this._panelButtons.Controls.Add(this._buttonHelp);
            this._panelButtons.Controls.Add(this._buttonCancel);
            this._panelButtons.Location = new System.Drawing.Point(3, 208);
            this._panelButtons.Name = "_panelButtons";
            this._panelButtons.Size = new System.Drawing.Size(200, 56);
            this._panelButtons.TabIndex = 102;
            // 
            // UserControlOffset
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._tableLayoutMain);
            this.Name = "UserControlOffset";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.OffsetInOut_Load);
            this.Controls.SetChildIndex(this._tableLayoutMain, 0);
            this._groupPanel1.ResumeLayout(false);
            this._tableLayoutParameters.ResumeLayout(false);
            this._tableLayoutInside.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._turnRadiusEdit)).EndInit();
            this._tableLayoutOutside.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._numQuantity)).EndInit();
            this._tableLayoutMain.ResumeLayout(false);
            this._panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry _selectGeometry;
        private DevComponents.DotNetBar.ButtonX _buttonHelp;
        private DevComponents.DotNetBar.ButtonX _buttonCancel;
        private DevComponents.DotNetBar.ButtonX _buttonOk;
        private System.Windows.Forms.NumericUpDown _numQuantity;
        private System.Windows.Forms.NumericUpDown _turnRadiusEdit;
        private System.Windows.Forms.ComboBox _cbStyle;
        private DevComponents.DotNetBar.LabelX _labelX1;
        private DevComponents.DotNetBar.LabelX _labelX3;
        private DevComponents.Editors.ComboItem _itemNone;
        private DevComponents.Editors.ComboItem _itemSharp;
        private DevComponents.Editors.ComboItem _itemRound;
        private DevComponents.Editors.ComboItem _itemSmooth;
        private DevComponents.Editors.ComboItem _itemChamfer;
        private DevComponents.DotNetBar.ColorPickerButton _colorPicker_Outside;
        private DevComponents.DotNetBar.LabelX _labelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanel1;
        private DevComponents.DotNetBar.ColorPickerButton _colorPicker_Inside;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutMain;
        private System.Windows.Forms.Panel _panelButtons;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutParameters;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutInside;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutOutside;
    }
}
