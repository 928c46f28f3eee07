/*
 * A WinForms control for editing one texture: the user picks an image, a mapping type, U, V and W
 * repeat values and a percentage, and GetTexture and SetTexture move these out to and in from a
 * RhinoGoldTexture. Clicking the preview opens an image picker, except that a click on the small
 * icon painted in its top-right corner removes the image. The settings stay disabled while no
 * image is shown. While the lock button is checked, editing one repeat box copies its value into
 * the other two.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using RhinoGold.Properties;
using EvroTra.Materials;
using Rhino.Render;

namespace RhinoGold.Materials.MaterialCreator
{
  public class TextureControl : UserControl
  {
    #region Fields

    private GroupPanel groupPanel1;
    internal NumericUpDown RepeatUBox;
    internal Label RightCaptionLabel;
    internal Label HeaderLabel;
    private ComboBoxEx comboBoxEx1;
    internal PictureBox texturePreview;
    internal Label ImageCaptionLabel;
    internal Label LeftCaptionLabel;
    private GroupPanel groupPanel2;
    internal Label RepeatULabel;
    internal NumericUpDown RepeatWBox;
    internal NumericUpDown RepeatVBox;
    private ButtonX buttonX1;
    internal Label RepeatWLabel;
    internal Label RepeatVLabel;
    private NumericSymbol NuPercentage;

    /// <summary>
    /// Icon painted in the preview's top-right corner; its width and height also set the click area
    /// that removes the image.
    /// </summary>
    private readonly Bitmap img_lockLock = Resources.delete_icon18x18;

    private IContainer components = null;

    #endregion

    #region Methods

    public TextureControl()
    {
      InitializeComponent();
      // Filled here, and the settings stay disabled until an image is chosen.
      comboBoxEx1.DataSource = Enum.GetNames(typeof (TextureMappingType));
      SetTextureEnabled(false);
      this.SetupStyling();
      this.SetupEvents();
    }

    [Description("Set Window title")]
    public string Title
    {
      get => groupPanel1.Text;
      // A null title is shown as an empty caption.
      set => groupPanel1.Text = value ?? string.Empty;
    }

    private void SetupStyling()
    {
      ThemeColors.SetForegroundColor(groupPanel1);
      ThemeColors.SetForegroundColor(groupPanel2);
      ThemeColors.SetForegroundColor(ImageCaptionLabel);
      ThemeColors.SetForegroundColor(RightCaptionLabel);
      ThemeColors.SetForegroundColor(HeaderLabel);
      ThemeColors.SetForegroundColor(comboBoxEx1);
      ThemeColors.SetForegroundColor(RepeatULabel);
      ThemeColors.SetForegroundColor(RepeatVLabel);
      ThemeColors.SetForegroundColor(RepeatWLabel);
    }

    private void SetupEvents()
    {
    }

    private void TextureControl_Load(object sender, EventArgs e)
    {
      // The mapping list and the disabled state are set in the constructor.
    }

    /// <summary>
    /// Gets the texture out of the winforms control instance.
    /// </summary>
    /// <returns>A valid RhinoGoldTexture instance, or null, if there is no texture in this component.</returns>
    public RhinoGoldTexture GetTexture()
    {
      // No image, or an image that is not a Bitmap, yields null.
      if (!(texturePreview.Image is Bitmap))
        return null;

      // The percentage box is scaled down here, so a shown 100 becomes 1.0, and SetTexture scales
      // it back up.
      var result = new RhinoGoldTexture
                   {
                     Image = new Bitmap(texturePreview.Image as Bitmap),
                     MappingType = (TextureMappingType)comboBoxEx1.SelectedIndex,
                     TextureRepeatU = (double)RepeatUBox.Value,
                     TextureRepeatV = (double)RepeatVBox.Value,
                     TextureRepeatW = (double)RepeatWBox.Value,
                     Percentage = (double)NuPercentage.Value / 100,
                   };
      return result;
    }

    /// <summary>
    /// Applies a texture to this control.
    /// </summary>
    /// <param name="texture">The texture.</param>
    public void SetTexture(RhinoGoldTexture texture)
    {
      // A texture with no image leaves the current preview in place, but the settings are still
      // disabled at the end.
      if (texture.Image != null)
        texturePreview.Image = texture.Image;
      comboBoxEx1.SelectedIndex = (int)texture.MappingType;
      // The lock is released while loading, so each box keeps its own stored repeat value.
      var locked = this.buttonX1.Checked;
      this.buttonX1.Checked = false;
      // The repeat boxes keep the default NumericUpDown range of 0 to 100, so a stored value
      // outside it makes this setter throw.
      RepeatUBox.Value = (decimal)texture.TextureRepeatU;
      RepeatVBox.Value = (decimal)texture.TextureRepeatV;
      RepeatWBox.Value = (decimal)texture.TextureRepeatW;
      this.buttonX1.Checked = locked;
      // Inverse of the scaling in GetTexture: 0.5 shows as 50.
      NuPercentage.Value = (decimal)(texture.Percentage * 100);
      this.SetTextureEnabled(texture.Image != null);
    }

    /// <summary>
    /// The preview and its caption stay enabled, so the user can still click to choose an image.
    /// </summary>
    private void SetTextureEnabled(bool enabled)
    {
      groupPanel2.Enabled = enabled;
      NuPercentage.Enabled = enabled;
      comboBoxEx1.Enabled = enabled;
      RightCaptionLabel.Enabled = enabled;
      HeaderLabel.Enabled = enabled;
    }

    private void texturePreview_Click(object sender, EventArgs e)
    {
      // Hit test in preview coordinates: with the 87-pixel-wide preview and an 18-pixel-square
      // icon, X from 70 to 86 and Y from 1 to 17 remove the image.
      var p = texturePreview.PointToClient(MousePosition);
      if (texturePreview.Image != null &&
          p.X > texturePreview.Width - this.img_lockLock.Width &&
          p.Y > 0 &&
          p.X < texturePreview.Width &&
          p.Y < this.img_lockLock.Height)
      {
        texturePreview.Image = null;
        SetTextureEnabled(false);
        texturePreview.Refresh();
      }
      else
      {
        Bitmap image;
        // A cancelled picker changes nothing.
        if (DlgMaterialCreator.SelectImage(out image))
        {
          texturePreview.Image = image;
          SetTextureEnabled(true);
        }
      }
    }

    private void texturePreview_Paint(object sender, PaintEventArgs e)
    {
      if (this.texturePreview.Image != null)
        e.Graphics.DrawImage(this.img_lockLock,
                             new Point(this.texturePreview.Width - this.img_lockLock.Width, 0));
    }

    private void buttonX1_Click(object sender, EventArgs e)
    {
      // The check state is toggled by hand here, and ValueChanged reads it to decide whether to
      // copy values.
      this.buttonX1.Checked = !this.buttonX1.Checked;
    }

    private void texturePreview_MouseEnter(object sender, EventArgs e)
    {
      // The patterned background is hidden while the pointer is over the preview and restored when
      // it leaves.
      this.texturePreview.BackgroundImage = null;
    }

    private void texturePreview_MouseLeave(object sender, EventArgs e)
    {
      this.texturePreview.BackgroundImage = Resources.Background_quadrats;
    }

    private void ValueChanged(object sender, EventArgs e)
    {
      if (!this.buttonX1.Checked) return;

      var numericUpDown = sender as NumericUpDown;
      if (numericUpDown == null) return;
      // Setting another box raises its own ValueChanged, which copies the same value back. The
      // chain stops because NumericUpDown raises no event when the value is unchanged.
      foreach (var control in this.groupPanel2.Controls)
      {
        var control1 = control as NumericUpDown;
        if (control1 == null || control1 == numericUpDown) continue;
        control1.Value = numericUpDown.Value;
      }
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
    /// The lock starts checked, every repeat box starts at 1 and the percentage starts at 100.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(TextureControl));
      this.groupPanel1 = new GroupPanel();
      this.NuPercentage = new NumericSymbol();
      this.groupPanel2 = new GroupPanel();
      this.buttonX1 = new ButtonX();
      this.RepeatWLabel = new Label();
      this.RepeatVLabel = new Label();
      this.RepeatULabel = new Label();
      this.RepeatUBox = new NumericUpDown();
      this.RepeatWBox = new NumericUpDown();
      this.RepeatVBox = new NumericUpDown();
      this.RightCaptionLabel = new Label();
      this.HeaderLabel = new Label();
      this.comboBoxEx1 = new ComboBoxEx();
      this.texturePreview = new PictureBox();
      this.ImageCaptionLabel = new Label();
      this.LeftCaptionLabel = new Label();
      this.groupPanel1.SuspendLayout();
      ((ISupportInitialize)this.NuPercentage).BeginInit();
      this.groupPanel2.SuspendLayout();
      ((ISupportInitialize)this.RepeatUBox).BeginInit();
      ((ISupportInitialize)this.RepeatWBox).BeginInit();
      ((ISupportInitialize)this.RepeatVBox).BeginInit();
      ((ISupportInitialize)this.texturePreview).BeginInit();
      this.SuspendLayout();
      //
      // groupPanel1
      //
      this.groupPanel1.CanvasColor = SystemColors.Control;
      this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
      this.groupPanel1.Controls.Add(this.NuPercentage);
      this.groupPanel1.Controls.Add(this.groupPanel2);
      this.groupPanel1.Controls.Add(this.RightCaptionLabel);
      this.groupPanel1.Controls.Add(this.HeaderLabel);
      this.groupPanel1.Controls.Add(this.comboBoxEx1);
      this.groupPanel1.Controls.Add(this.texturePreview);
      this.groupPanel1.Controls.Add(this.ImageCaptionLabel);
      this.groupPanel1.Controls.Add(this.LeftCaptionLabel);
      this.groupPanel1.DisabledBackColor = Color.Empty;
      this.groupPanel1.Dock = DockStyle.Fill;
      this.groupPanel1.Location = new Point(0, 0);
      this.groupPanel1.Name = StringTable2.ReadString(5225);
      this.groupPanel1.Size = new Size(209, 181);
      this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
      this.groupPanel1.Style.BackColorGradientAngle = 90;
      this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
      this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
      this.groupPanel1.Style.BorderBottomWidth = 1;
      this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
      this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
      this.groupPanel1.Style.BorderLeftWidth = 1;
      this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
      this.groupPanel1.Style.BorderRightWidth = 1;
      this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
      this.groupPanel1.Style.BorderTopWidth = 1;
      this.groupPanel1.Style.CornerDiameter = 4;
      this.groupPanel1.Style.CornerType = eCornerType.Square;
      this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
      this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
      this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
      this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
      this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
      this.groupPanel1.TabIndex = 102;
      this.groupPanel1.Text = StringTable2.ReadString(5246);
      //
      // NuPercentage
      //
      this.NuPercentage.Location = new Point(113, 18);
      this.NuPercentage.Name = StringTable2.ReadString(5269);
      this.NuPercentage.Size = new Size(80, 20);
      this.NuPercentage.Symbol = StringTable2.ReadString(5304);
      this.NuPercentage.TabIndex = 94;
      this.NuPercentage.TextAlign = HorizontalAlignment.Center;
      this.NuPercentage.Value = new decimal(new int[] { 100, 0, 0, 0 });
      //
      // groupPanel2
      //
      this.groupPanel2.CanvasColor = SystemColors.Control;
      this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
      this.groupPanel2.Controls.Add(this.buttonX1);
      this.groupPanel2.Controls.Add(this.RepeatWLabel);
      this.groupPanel2.Controls.Add(this.RepeatVLabel);
      this.groupPanel2.Controls.Add(this.RepeatULabel);
      this.groupPanel2.Controls.Add(this.RepeatUBox);
      this.groupPanel2.Controls.Add(this.RepeatWBox);
      this.groupPanel2.Controls.Add(this.RepeatVBox);
      this.groupPanel2.DisabledBackColor = Color.Empty;
      this.groupPanel2.Location = new Point(98, 52);
      this.groupPanel2.Name = StringTable2.ReadString(5309);
      this.groupPanel2.Size = new Size(102, 100);
      this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
      this.groupPanel2.Style.BackColorGradientAngle = 90;
      this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
      this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
      this.groupPanel2.Style.BorderBottomWidth = 1;
      this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
      this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
      this.groupPanel2.Style.BorderLeftWidth = 1;
      this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
      this.groupPanel2.Style.BorderRightWidth = 1;
      this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
      this.groupPanel2.Style.BorderTopWidth = 1;
      this.groupPanel2.Style.CornerDiameter = 4;
      this.groupPanel2.Style.CornerType = eCornerType.Rounded;
      this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
      this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
      this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
      this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
      this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
      this.groupPanel2.TabIndex = 93;
      this.groupPanel2.Text = StringTable2.ReadString(5350);
      //
      // buttonX1
      //
      this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
      this.buttonX1.Checked = true;
      this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
      this.buttonX1.Image = Resources.buttonLockLock_Image;
      this.buttonX1.Location = new Point(78, 7);
      this.buttonX1.Name = StringTable2.ReadString(5373);
      this.buttonX1.Size = new Size(16, 70);
      this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
      this.buttonX1.TabIndex = 96;
      this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
      //
      // RepeatWLabel
      //
      this.RepeatWLabel.BackColor = Color.Transparent;
      this.RepeatWLabel.Location = new Point(1, 56);
      this.RepeatWLabel.Name = StringTable2.ReadString(5396);
      this.RepeatWLabel.Size = new Size(16, 20);
      this.RepeatWLabel.TabIndex = 95;
      this.RepeatWLabel.Text = StringTable2.ReadString(5409);
      this.RepeatWLabel.TextAlign = ContentAlignment.MiddleCenter;
      //
      // RepeatVLabel
      //
      this.RepeatVLabel.BackColor = Color.Transparent;
      this.RepeatVLabel.Location = new Point(0, 32);
      this.RepeatVLabel.Name = StringTable2.ReadString(5412);
      this.RepeatVLabel.Size = new Size(16, 20);
      this.RepeatVLabel.TabIndex = 94;
      this.RepeatVLabel.Text = StringTable2.ReadString(5425);
      this.RepeatVLabel.TextAlign = ContentAlignment.MiddleCenter;
      //
      // RepeatULabel
      //
      this.RepeatULabel.BackColor = Color.Transparent;
      this.RepeatULabel.Location = new Point(1, 8);
      this.RepeatULabel.Name = StringTable2.ReadString(5428);
      this.RepeatULabel.Size = new Size(16, 20);
      this.RepeatULabel.TabIndex = 93;
      this.RepeatULabel.Text = StringTable2.ReadString(5441);
      this.RepeatULabel.TextAlign = ContentAlignment.MiddleCenter;
      //
      // RepeatUBox
      //
      this.RepeatUBox.DecimalPlaces = 2;
      this.RepeatUBox.Location = new Point(19, 8);
      this.RepeatUBox.Name = StringTable2.ReadString(5444);
      this.RepeatUBox.Size = new Size(55, 20);
      this.RepeatUBox.TabIndex = 90;
      this.RepeatUBox.TextAlign = HorizontalAlignment.Center;
      this.RepeatUBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
      this.RepeatUBox.ValueChanged += new EventHandler(this.ValueChanged);
      //
      // RepeatWBox
      //
      this.RepeatWBox.DecimalPlaces = 2;
      this.RepeatWBox.Location = new Point(19, 56);
      this.RepeatWBox.Name = StringTable2.ReadString(5473);
      this.RepeatWBox.Size = new Size(55, 20);
      this.RepeatWBox.TabIndex = 92;
      this.RepeatWBox.TextAlign = HorizontalAlignment.Center;
      this.RepeatWBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
      this.RepeatWBox.ValueChanged += new EventHandler(this.ValueChanged);
      //
      // RepeatVBox
      //
      this.RepeatVBox.DecimalPlaces = 2;
      this.RepeatVBox.Location = new Point(19, 32);
      this.RepeatVBox.Name = StringTable2.ReadString(5502);
      this.RepeatVBox.Size = new Size(55, 20);
      this.RepeatVBox.TabIndex = 91;
      this.RepeatVBox.TextAlign = HorizontalAlignment.Center;
      this.RepeatVBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
      this.RepeatVBox.ValueChanged += new EventHandler(this.ValueChanged);
      //
      // RightCaptionLabel
      //
      this.RightCaptionLabel.BackColor = Color.Transparent;
      this.RightCaptionLabel.Location = new Point(119, 2);
      this.RightCaptionLabel.Name = StringTable2.ReadString(5531);
      this.RightCaptionLabel.Size = new Size(74, 13);
      this.RightCaptionLabel.TabIndex = 89;
      this.RightCaptionLabel.Text = StringTable2.ReadString(5560);
      //
      // HeaderLabel
      //
      this.HeaderLabel.BackColor = Color.Transparent;
      this.HeaderLabel.Location = new Point(8, 2);
      this.HeaderLabel.Name = StringTable2.ReadString(5579);
      this.HeaderLabel.Size = new Size(183, 13);
      this.HeaderLabel.TabIndex = 87;
      this.HeaderLabel.Text = StringTable2.ReadString(5604);
      //
      // comboBoxEx1
      //
      this.comboBoxEx1.DisplayMember = StringTable2.ReadString(5619);
      this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
      this.comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBoxEx1.FormattingEnabled = true;
      this.comboBoxEx1.ItemHeight = 14;
      this.comboBoxEx1.Location = new Point(5, 18);
      this.comboBoxEx1.Name = StringTable2.ReadString(5628);
      this.comboBoxEx1.Size = new Size(95, 20);
      this.comboBoxEx1.Style = eDotNetBarStyle.StyleManagerControlled;
      this.comboBoxEx1.TabIndex = 86;
      //
      // texturePreview
      //
      this.texturePreview.BackColor = SystemColors.Info;
      this.texturePreview.BackgroundImage = (Image)resources.GetObject(StringTable2.ReadString(5681));
      this.texturePreview.BorderStyle = BorderStyle.FixedSingle;
      this.texturePreview.Location = new Point(5, 62);
      this.texturePreview.Name = StringTable2.ReadString(5744);
      this.texturePreview.Size = new Size(87, 90);
      this.texturePreview.SizeMode = PictureBoxSizeMode.Zoom;
      this.texturePreview.TabIndex = 85;
      this.texturePreview.TabStop = false;
      this.texturePreview.Click += new EventHandler(this.texturePreview_Click);
      this.texturePreview.Paint += new PaintEventHandler(this.texturePreview_Paint);
      this.texturePreview.MouseEnter += new EventHandler(this.texturePreview_MouseEnter);
      this.texturePreview.MouseLeave += new EventHandler(this.texturePreview_MouseLeave);
      //
      // ImageCaptionLabel
      //
      this.ImageCaptionLabel.BackColor = Color.Transparent;
      this.ImageCaptionLabel.Location = new Point(5, 48);
      this.ImageCaptionLabel.Name = StringTable2.ReadString(5775);
      this.ImageCaptionLabel.Size = new Size(74, 13);
      this.ImageCaptionLabel.TabIndex = 75;
      this.ImageCaptionLabel.Text = StringTable2.ReadString(5800);
      //
      // LeftCaptionLabel
      //
      this.LeftCaptionLabel.BackColor = Color.Transparent;
      this.LeftCaptionLabel.Location = new Point(110, 0);
      this.LeftCaptionLabel.Name = StringTable2.ReadString(5815);
      this.LeftCaptionLabel.Size = new Size(74, 13);
      this.LeftCaptionLabel.TabIndex = 86;
      this.LeftCaptionLabel.Text = StringTable2.ReadString(5560);
      //
      // TextureControl
      //
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = Color.Transparent;
      this.Controls.Add(this.groupPanel1);
      this.Name = StringTable2.ReadString(5828);
      this.Size = new Size(209, 181);
      this.Load += new EventHandler(this.TextureControl_Load);
      this.groupPanel1.ResumeLayout(false);
      ((ISupportInitialize)this.NuPercentage).EndInit();
      this.groupPanel2.ResumeLayout(false);
      ((ISupportInitialize)this.RepeatUBox).EndInit();
      ((ISupportInitialize)this.RepeatWBox).EndInit();
      ((ISupportInitialize)this.RepeatVBox).EndInit();
      ((ISupportInitialize)this.texturePreview).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
