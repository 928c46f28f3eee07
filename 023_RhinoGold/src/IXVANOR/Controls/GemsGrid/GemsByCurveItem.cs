/*
 * A WinForms row control for entering one gem size and quantity. It holds a diameter box, a
 * quantity box, a currency label, a toggle button with five size menu items, and a close button. A
 * change to either box recolors the panel gradient from _ColorTable by the diameter and then
 * raises OnChange, and the close button raises OnClose. On Load it records each child's size and
 * center as fractions of the control's size, and ResizeControls scales those fractions back to
 * pixels.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace RhinoGold.IXVANOR.Controls.GemsGrid
{
    public class GemsByCurveItem : UserControl
    {
        /// <summary>
        /// Set only by GetProportions. ResizeControls checks it and measures first when it is
        /// false, so it never scales from unset zero fractions.
        /// </summary>
        private bool _isSizesLoaded;
        /// <summary>
        /// Width and height of btnToggle as fractions of this control's size, e.g. 14/173 ≈ 0.081
        /// and 14/32 = 0.4375 at the designer size.
        /// </summary>
        private double _widthPercent;
        private double _heightPercent;
        private double _btnToggleWidth;
        private double _btnToggleHeight;
        /// <summary>
        /// Center of btnToggle as a fraction of the control's size: (2 + 14/2) / 173 ≈ 0.052 across
        /// and (6 + 14/2) / 32 ≈ 0.406 down.
        /// </summary>
        private double _btnToggleCentroidWidth;
        private double _btnToggleCentroidHeight;
        private double _currencyWidth;
        private double _currencyHeight;
        private double _currencyCentroidWidth;
        private double _currencyCentroidHeight;
        private double _numDiameterWidth;
        private double _numDiameterHeight;
        private double _numDiameterCentroidWidth;
        private double _numDiameterCentroidHeight;
        /// <summary>
        /// numericQuantity has only center fractions, because ResizeControls sizes it with the
        /// diameter box's fractions.
        /// </summary>
        private double _numQuantityCentroidWidth;
        private double _numQuantityCentroidHeight;

        /// <summary>
        /// Both events are raised with null EventArgs. OnChange fires after either numeric box
        /// changes and the recolor is done.
        /// </summary>
        public event EventHandler OnChange;
        public event EventHandler OnClose;

        private IContainer components;
        private GroupPanel panelEx1;
        private ButtonX btnToggle;
        private ButtonItem buttonItemSize1;
        private ButtonItem buttonItemSize2;
        private ButtonItem buttonItemSize3;
        private ButtonItem buttonItemSize4;
        private ButtonItem buttonItemSize5;
        public NumericUpDownNoWheel numericDiameter;
        public NumericUpDownNoWheel numericQuantity;
        public Label labelCurrency;
        private ButtonX btnClose;

        public GemsByCurveItem(float gemSize, int quantity)
        {
            InitializeComponent();
            // Captures the designer's BackColor2 before any recolor, so the fallback branch of
            // UpdateGemsByCurveItemColor can restore it.
            _ColorTable.DefaultColor = panelEx1.Style.BackColor2;
            // Setting Value raises ValueChanged only when it differs from the designer value of 1,
            // so the explicit recolor on the next line covers gemSize 1. A value outside the box's
            // Minimum/Maximum makes NumericUpDown throw ArgumentOutOfRangeException.
            numericDiameter.Value = Convert.ToDecimal(gemSize);
            UpdateGemsByCurveItemColor();
            numericQuantity.Value = Convert.ToDecimal(quantity);
            ApplyCurrency();
        }

        private void ApplyCurrency()
        {
            RV6IXVANOR.ApplyGemsCurrencyCode(labelCurrency);
        }

        private void GemsByCurveItem_Load(object sender, EventArgs e)
        {
            // Runs after the designer layout is applied, so the stored fractions come from the
            // designer positions measured against the control's actual size.
            GetProportions();
        }

        /// <summary>
        /// Shared by all five size menu items. Only a Tag that parses as a positive integer changes
        /// the diameter, so "2" gives 2.00. Any other Tag, or a sender that is not a ButtonItem, is
        /// ignored.
        /// </summary>
        private void buttonItemSize_Click(object sender, EventArgs e)
        {
            var targetMenu = sender as ButtonItem;
            if (targetMenu == null)
            {
                return;
            }
            var menuTag = targetMenu.Tag as string;
            if (string.IsNullOrEmpty(menuTag))
            {
                return;
            }
            int size;
            if (int.TryParse(menuTag, out size) && size > 0)
            {
                // Goes through ValueChanged, so the recolor and OnChange follow.
                numericDiameter.Value = Convert.ToDecimal(size);
            }
        }

        private void numericDiameter_ValueChanged(object sender, EventArgs e)
        {
            UpdateGemsByCurveItemColor();
            if (OnChange != null)
            {
                OnChange(this, null);
            }
        }

        private void numericQuantity_ValueChanged(object sender, EventArgs e)
        {
            UpdateGemsByCurveItemColor();
            if (OnChange != null)
            {
                OnChange(this, null);
            }
        }

        /// <summary>
        /// Picks a color when the diameter is within ±0.001 of a multiple of 0.1 from 0.7 to 2.7,
        /// and uses the default color otherwise. The windows absorb the decimal-to-float error:
        /// 1.30m becomes about 1.2999999f, which falls inside (1.299, 1.301) and gets Gems130. A
        /// value such as 1.25 matches no window and falls to the default.
        /// </summary>
        private void UpdateGemsByCurveItemColor()
        {

            var value = Convert.ToSingle(numericDiameter.Value);
            if (value > 0.699 && value < 0.701)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems070;
            }
            else if (value > 0.799 && value < 0.801)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems080;
            }
            else if (value > 0.899 && value < 0.901)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems090;
            }
            else if (value > 0.999 && value < 1.001)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems100;
            }
            else if (value > 1.099 && value < 1.101)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems110;
            }
            else  if (value > 1.199 && value < 1.201)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems120;
            }
            else if (value > 1.299 && value < 1.301)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems130;
            }
            else if (value > 1.399 && value < 1.401)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems140;
            }
            else if (value > 1.499 && value < 1.501)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems150;
            }
            else if (value > 1.599 && value < 1.601)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems160;
            }
            else  if (value > 1.699 && value < 1.701)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems170;
            }
            else if (value > 1.799 && value < 1.801)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems180;
            }
            else if (value > 1.899 && value < 1.901)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems190;
            }
            else if (value > 1.999 && value < 2.001)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems200;
            }
            else if (value > 2.099 && value < 2.101)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems210;
            }
            else if (value > 2.199 && value < 2.201)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems220;
            }
            else if (value > 2.299 && value < 2.301)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems230;
            }
            else if (value > 2.399 && value < 2.401)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems240;
            }
            else if (value > 2.499 && value < 2.501)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems250;
            }
            else if (value > 2.599 && value < 2.601)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems260;
            }
            else if (value > 2.699 && value < 2.701)
            {
                panelEx1.Style.BackColor2 = _ColorTable.Gems270;
            }
            else
            {
                panelEx1.Style.BackColor2 = _ColorTable.DefaultColor;
            }
        }

        /// <summary>
        /// Turns every child's pixel size and center into fractions of the current Width and
        /// Height, then applies them at once through ResizeControls.
        /// </summary>
        private void GetProportions()
        {
            double actualWidth = Convert.ToDouble(this.Width);
            double actualHeight = Convert.ToDouble(this.Height);

            _widthPercent = Convert.ToDouble(btnToggle.Size.Width) / actualWidth;
            _heightPercent = Convert.ToDouble(btnToggle.Size.Height) / actualHeight;
            _btnToggleCentroidWidth = Convert.ToDouble(btnToggle.Location.X + (Convert.ToDouble(btnToggle.Size.Width) / 2)) / actualWidth;
            _btnToggleCentroidHeight = Convert.ToDouble(btnToggle.Location.Y + (Convert.ToDouble(btnToggle.Size.Height) / 2)) / actualHeight;

            _currencyWidth = Convert.ToDouble(labelCurrency.Size.Width) / actualWidth;
            _currencyHeight = Convert.ToDouble(labelCurrency.Size.Height) / actualHeight;
            _currencyCentroidWidth = Convert.ToDouble(labelCurrency.Location.X + (Convert.ToDouble(labelCurrency.Size.Width) / 2)) / actualWidth;
            _currencyCentroidHeight = Convert.ToDouble(labelCurrency.Location.Y + (Convert.ToDouble(labelCurrency.Size.Height) / 2)) / actualHeight;

            _numDiameterWidth = Convert.ToDouble(numericDiameter.Size.Width) / actualWidth;
            _numDiameterHeight = Convert.ToDouble(numericDiameter.Size.Height) / actualHeight;
            _numDiameterCentroidWidth = Convert.ToDouble(numericDiameter.Location.X + (Convert.ToDouble(numericDiameter.Size.Width) / 2)) / actualWidth;
            _numDiameterCentroidHeight = Convert.ToDouble(numericDiameter.Location.Y + (Convert.ToDouble(numericDiameter.Size.Height) / 2)) / actualHeight;

            _numQuantityCentroidWidth = Convert.ToDouble(numericQuantity.Location.X + (Convert.ToDouble(numericQuantity.Size.Width) / 2)) / actualWidth;
            _numQuantityCentroidHeight = Convert.ToDouble(numericQuantity.Location.Y + (Convert.ToDouble(numericQuantity.Size.Height) / 2)) / actualHeight;

            _isSizesLoaded = true;

            // At the size just measured, this only reproduces the existing layout, apart from
            // integer rounding.
            ResizeControls();
        }

        /// <summary>
        /// Multiplies each stored fraction by the current size, rounds with Convert.ToInt32, and
        /// subtracts half the new size, so each child keeps its relative center. Example: at width
        /// 346, btnToggle becomes 28 wide, its center is 346 × 9/173 = 18, and its left edge is 18
        /// − 14 = 4.
        /// </summary>
        private void ResizeControls()
        {
            // Lets this run before Load by measuring the current layout first.
            if (!_isSizesLoaded)
            {
                GetProportions();
            }
            double actualWidth = Convert.ToDouble(this.Width);
            double actualHeight = Convert.ToDouble(this.Height);

            btnToggle.Size = new System.Drawing.Size(Convert.ToInt32(actualWidth * _widthPercent), Convert.ToInt32(actualHeight * _heightPercent));
            btnToggle.Location = new System.Drawing.Point(Convert.ToInt32(actualWidth * _btnToggleCentroidWidth) - (btnToggle.Size.Width / 2), Convert.ToInt32(actualHeight * _btnToggleCentroidHeight) - (btnToggle.Size.Height / 2));

            labelCurrency.Size = new System.Drawing.Size(Convert.ToInt32(actualWidth * _currencyWidth), Convert.ToInt32(actualHeight * _currencyHeight));
            labelCurrency.Location = new System.Drawing.Point(Convert.ToInt32(actualWidth * _currencyCentroidWidth) - (labelCurrency.Size.Width / 2), Convert.ToInt32(actualHeight * _currencyCentroidHeight) - (labelCurrency.Size.Height / 2));


            numericDiameter.Size = new System.Drawing.Size(Convert.ToInt32(actualWidth * _numDiameterWidth), Convert.ToInt32(actualHeight * _numDiameterHeight));
            numericDiameter.Location = new System.Drawing.Point(Convert.ToInt32(actualWidth * _numDiameterCentroidWidth) - (numericDiameter.Size.Width / 2), Convert.ToInt32(actualHeight * _numDiameterCentroidHeight) - (numericDiameter.Size.Height / 2));

            // Uses the diameter box's size fractions, so both numeric boxes always end up the same
            // size.
            numericQuantity.Size = new System.Drawing.Size(Convert.ToInt32(actualWidth * _numDiameterWidth), Convert.ToInt32(actualHeight * _numDiameterHeight));
            numericQuantity.Location = new System.Drawing.Point(Convert.ToInt32(actualWidth * _numQuantityCentroidWidth) - (numericQuantity.Size.Width / 2), Convert.ToInt32(actualHeight * _numQuantityCentroidHeight) - (numericQuantity.Size.Height / 2));
        }

        /// <summary>
        /// Only notifies the owner; the control does not remove or dispose itself.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (OnClose != null)
            {
                OnClose(this, null);
            }
        }

        /// <summary>
        /// components is disposed only on explicit disposal, then the base class releases the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a 173×32 control with no auto-scaling. The diameter box shows 2
        /// decimals, steps by 0.1 (the decimal with scale 1), and starts at 1. The quantity box
        /// allows up to 999999 and starts at 1. Each size menu item is wired to
        /// buttonItemSize_Click, and Load is wired to GemsByCurveItem_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new GroupPanel();
            this.btnToggle = new ButtonX();
            this.buttonItemSize1 = new ButtonItem();
            this.buttonItemSize2 = new ButtonItem();
            this.buttonItemSize3 = new ButtonItem();
            this.buttonItemSize4 = new ButtonItem();
            this.buttonItemSize5 = new ButtonItem();
            this.labelCurrency = new Label();
            this.numericDiameter = new NumericUpDownNoWheel();
            this.numericQuantity = new NumericUpDownNoWheel();
            this.btnClose = new ButtonX();
            this.panelEx1.SuspendLayout();
            ((ISupportInitialize)(this.numericDiameter)).BeginInit();
            ((ISupportInitialize)(this.numericQuantity)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnToggle);
            this.panelEx1.Controls.Add(this.labelCurrency);
            this.panelEx1.Controls.Add(this.numericDiameter);
            this.panelEx1.Controls.Add(this.numericQuantity);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(173, 32);
            this.panelEx1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackColorGradientAngle = 90;
            this.panelEx1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BorderBottom = eStyleBorderType.Solid;
            this.panelEx1.Style.BorderBottomWidth = 1;
            this.panelEx1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderLeft = eStyleBorderType.Solid;
            this.panelEx1.Style.BorderLeftWidth = 1;
            this.panelEx1.Style.BorderRight = eStyleBorderType.Solid;
            this.panelEx1.Style.BorderRightWidth = 1;
            this.panelEx1.Style.BorderTop = eStyleBorderType.Solid;
            this.panelEx1.Style.BorderTopWidth = 1;
            this.panelEx1.Style.CornerDiameter = 4;
            this.panelEx1.Style.CornerType = eCornerType.Rounded;
            this.panelEx1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.panelEx1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.panelEx1.StyleMouseDown.CornerType = eCornerType.Rounded;
            this.panelEx1.StyleMouseOver.CornerType = eCornerType.Rounded;
            this.panelEx1.TabIndex = 10;
            // 
            // btnToggle
            // 
            this.btnToggle.AccessibleRole = AccessibleRole.PushButton;
            this.btnToggle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.btnToggle.ColorTable = eButtonColor.BlueWithBackground;
            this.btnToggle.FocusCuesEnabled = false;
            this.btnToggle.Location = new System.Drawing.Point(2, 6);
            this.btnToggle.Name = "btnToggle";
            this.btnToggle.Size = new System.Drawing.Size(14, 14);
            this.btnToggle.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnToggle.SubItems.AddRange(new BaseItem[] {
            this.buttonItemSize1,
            this.buttonItemSize2,
            this.buttonItemSize3,
            this.buttonItemSize4,
            this.buttonItemSize5});
            this.btnToggle.TabIndex = 3;
            // 
            // buttonItemSize1
            // 
            this.buttonItemSize1.GlobalItem = false;
            this.buttonItemSize1.Name = "buttonItemSize1";
            this.buttonItemSize1.Tag = "";
            this.buttonItemSize1.Text = "";
            this.buttonItemSize1.Click += new EventHandler(this.buttonItemSize_Click);
            // 
            // buttonItemSize2
            // 
            this.buttonItemSize2.GlobalItem = false;
            this.buttonItemSize2.Name = "buttonItemSize2";
            this.buttonItemSize2.Tag = "";
            this.buttonItemSize2.Text = "";
            this.buttonItemSize2.Click += new EventHandler(this.buttonItemSize_Click);
            // 
            // buttonItemSize3
            // 
            this.buttonItemSize3.GlobalItem = false;
            this.buttonItemSize3.Name = "buttonItemSize3";
            this.buttonItemSize3.Tag = "";
            this.buttonItemSize3.Text = "";
            this.buttonItemSize3.Click += new EventHandler(this.buttonItemSize_Click);
            // 
            // buttonItemSize4
            // 
            this.buttonItemSize4.GlobalItem = false;
            this.buttonItemSize4.Name = "buttonItemSize4";
            this.buttonItemSize4.Tag = "";
            this.buttonItemSize4.Text = "";
            this.buttonItemSize4.Click += new EventHandler(this.buttonItemSize_Click);
            // 
            // buttonItemSize5
            // 
            this.buttonItemSize5.GlobalItem = false;
            this.buttonItemSize5.Name = "buttonItemSize5";
            this.buttonItemSize5.Tag = "";
            this.buttonItemSize5.Text = "";
            this.buttonItemSize5.Click += new EventHandler(this.buttonItemSize_Click);
            // 
            // labelCurrency
            // 
            this.labelCurrency.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.labelCurrency.Location = new System.Drawing.Point(70, 7);
            this.labelCurrency.Name = "labelCurrency";
            this.labelCurrency.Size = new System.Drawing.Size(27, 16);
            this.labelCurrency.TabIndex = 2;
            this.labelCurrency.Text = "";
            // 
            // numericDiameter
            // 
            this.numericDiameter.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.numericDiameter.DecimalPlaces = 2;
            this.numericDiameter.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericDiameter.Location = new System.Drawing.Point(20, 5);
            this.numericDiameter.Name = "numericDiameter";
            this.numericDiameter.Size = new System.Drawing.Size(50, 20);
            this.numericDiameter.TabIndex = 0;
            this.numericDiameter.TextAlign = HorizontalAlignment.Center;
            this.numericDiameter.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericDiameter.ValueChanged += new EventHandler(this.numericDiameter_ValueChanged);
            // 
            // numericQuantity
            // 
            this.numericQuantity.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.numericQuantity.Location = new System.Drawing.Point(95, 5);
            this.numericQuantity.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericQuantity.Name = "numericQuantity";
            this.numericQuantity.Size = new System.Drawing.Size(50, 20);
            this.numericQuantity.TabIndex = 1;
            this.numericQuantity.TextAlign = HorizontalAlignment.Center;
            this.numericQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericQuantity.ValueChanged += new EventHandler(this.numericQuantity_ValueChanged);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnClose.Anchor = AnchorStyles.Right;
            this.btnClose.ColorTable = eButtonColor.BlueWithBackground;
            this.btnClose.Location = new System.Drawing.Point(149, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(19, 23);
            this.btnClose.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // GemsByCurveItem
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "GemsByCurveItem";
            this.Size = new System.Drawing.Size(173, 32);
            this.Load += new EventHandler(this.GemsByCurveItem_Load);
            this.panelEx1.ResumeLayout(false);
            ((ISupportInitialize)(this.numericDiameter)).EndInit();
            ((ISupportInitialize)(this.numericQuantity)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
