/*
 * A WinForms control that picks a cap mode and encodes it as one integer: -1 for no cap, 0 for a
 * single face, or the slider's division count. The cap check box enables the two radio buttons,
 * and the polygons option enables the slider. GetDivisionMode and SetDivisionMode convert between
 * the controls and that integer. Each change to the check box, the radio buttons or the slider
 * raises DivisionsChanged with null args, so a host can read the mode again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace ClayTools
{
    public class FaceDivisionsPanel : UserControl
    {
        private System.ComponentModel.IContainer components;
        private SliderNumericInput2 divisionsInput;
        private RadioButton polygonsRadioButton;
        private RadioButton oneFaceRadioButton;
        private Panel leftPanel;
        private Panel optionsPanel;
        public CheckBox CapCheckBox;

        public FaceDivisionsPanel()
        {
            // InitializeComponent must run first, because localization and styling both touch the
            // controls it creates.
            InitializeComponent();
            ApplyLocalization();

            ApplyStyle();
        }

        private void ApplyStyle()
        {
            oneFaceRadioButton.BackColor = Color.Transparent;
            polygonsRadioButton.BackColor = Color.Transparent;
            CapCheckBox.BackColor = Color.Transparent;

            oneFaceRadioButton.SetStyleColor ();
            polygonsRadioButton.SetStyleColor();
            CapCheckBox.SetStyleColor();
        }

        public event EventHandler DivisionsChanged;

        /// <summary>
        /// The cap check box is tested first, so -1 wins over any radio or slider state; with cap
        /// on, polygons selected and the slider at 4, this returns 4.
        /// </summary>
        public int GetDivisionMode()
        {
            if (!CapCheckBox.Checked)
            {
                return -1;
            }
            if (!oneFaceRadioButton.Checked)
            {
                return (int)divisionsInput.Value;
            }
            return 0;
        }

        /// <summary>
        /// A negative value only clears cap and leaves the radio buttons and slider as they were;
        /// positive values go to the slider, whose range is set to 1 to 10 below.
        /// </summary>
        internal void SetDivisionMode(int divisions)
        {
            if (divisions < 0)
            {
                CapCheckBox.Checked = false;
                return;
            }
            if (divisions == 0)
            {
                CapCheckBox.Checked = true;
                oneFaceRadioButton.Checked = true;
                return;
            }
            CapCheckBox.Checked = true;
            polygonsRadioButton.Checked = true;
            divisionsInput.Value = divisions;
        }

        private void ApplyLocalization()
        {
            CapCheckBox.Text = LocalizationGlobal.Localization.Localize.Cap;
            oneFaceRadioButton.Text = LocalizationGlobal.Localization.Localize.sOne_Face;
            polygonsRadioButton.Text = LocalizationGlobal.Localization.Localize.sPoligons;
            divisionsInput.Caption = LocalizationGlobal.Localization.Localize.Divisions;
        }

        /// <summary>
        /// Both radio buttons share this handler, and switching options unchecks one and checks the
        /// other, so one switch can raise DivisionsChanged twice.
        /// </summary>
        private void OnFaceModeChanged(object sender, System.EventArgs e)
        {
            divisionsInput.Enabled = !oneFaceRadioButton.Checked;
            
            if (DivisionsChanged != null)
            {
                DivisionsChanged(this, null);
            }
        }

        private void OnCapCheckedChanged(object sender, System.EventArgs e)
        {
            // The slider stays usable only while cap is on and polygons is selected.
            divisionsInput.Enabled = (CapCheckBox.Checked ? polygonsRadioButton.Checked : false);
            SetFaceOptionsEnabled(CapCheckBox.Checked);
            if (DivisionsChanged != null)
            {
                DivisionsChanged(this, null);
            }
        }

        private void SetFaceOptionsEnabled(bool enabled)
        {
            oneFaceRadioButton.Enabled = enabled;
            polygonsRadioButton.Enabled = enabled;
        }

        private void OnDivisionsValueChanged(object sender, System.EventArgs e)
        {
            if (DivisionsChanged != null)
            {
                DivisionsChanged(this, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Init Form
        /// <summary>
        /// The starting state is cap checked, polygons selected and the slider at 1; the Text
        /// values set here are replaced by ApplyLocalization.
        /// </summary>
        private void InitializeComponent()
        {
            CapCheckBox = new System.Windows.Forms.CheckBox();
            polygonsRadioButton = new System.Windows.Forms.RadioButton();
            oneFaceRadioButton = new System.Windows.Forms.RadioButton();
            leftPanel = new System.Windows.Forms.Panel();
            optionsPanel = new System.Windows.Forms.Panel();
            divisionsInput = new SliderNumericInput2();

            leftPanel.SuspendLayout();
            optionsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CapCheckBox
            // 
            CapCheckBox.AutoSize = true;
            CapCheckBox.Checked = true;
            CapCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            CapCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            CapCheckBox.Location = new System.Drawing.Point(0, 0);
            CapCheckBox.Name = StringResolver.ReadString(2316);
            CapCheckBox.Size = new System.Drawing.Size(119, 17);
            CapCheckBox.TabIndex = 0;
            CapCheckBox.Text = StringResolver.ReadString(2339);
            CapCheckBox.UseVisualStyleBackColor = true;
            CapCheckBox.CheckedChanged += new System.EventHandler(OnCapCheckedChanged);
            // 
            // polygonsRadioButton
            // 
            polygonsRadioButton.AutoSize = true;
            polygonsRadioButton.Checked = true;
            polygonsRadioButton.Dock = System.Windows.Forms.DockStyle.Top;
            polygonsRadioButton.Location = new System.Drawing.Point(20, 0);
            polygonsRadioButton.Name = StringResolver.ReadString(2346);
            polygonsRadioButton.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            polygonsRadioButton.Size = new System.Drawing.Size(99, 27);
            polygonsRadioButton.TabIndex = 2;
            polygonsRadioButton.TabStop = true;
            polygonsRadioButton.Text = StringResolver.ReadString(2385);
            polygonsRadioButton.UseVisualStyleBackColor = true;
            polygonsRadioButton.CheckedChanged += new System.EventHandler(OnFaceModeChanged);
            // 
            // oneFaceRadioButton
            // 
            oneFaceRadioButton.AutoSize = true;
            oneFaceRadioButton.Dock = System.Windows.Forms.DockStyle.Top;
            oneFaceRadioButton.Location = new System.Drawing.Point(20, 27);
            oneFaceRadioButton.Name = StringResolver.ReadString(2402);
            oneFaceRadioButton.Size = new System.Drawing.Size(99, 17);
            oneFaceRadioButton.TabIndex = 3;
            oneFaceRadioButton.Text = StringResolver.ReadString(2433);
            oneFaceRadioButton.UseVisualStyleBackColor = true;
            oneFaceRadioButton.CheckedChanged += new System.EventHandler(OnFaceModeChanged);
            // 
            // leftPanel
            // 
            leftPanel.Controls.Add(this.optionsPanel);
            leftPanel.Controls.Add(this.CapCheckBox);
            leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            leftPanel.Location = new System.Drawing.Point(0, 0);
            leftPanel.Name = StringResolver.ReadString(1833);
            leftPanel.Size = new System.Drawing.Size(119, 65);
            leftPanel.TabIndex = 4;
            // 
            // optionsPanel
            // 
            optionsPanel.Controls.Add(this.oneFaceRadioButton);
            optionsPanel.Controls.Add(this.polygonsRadioButton);
            optionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            optionsPanel.Location = new System.Drawing.Point(0, 17);
            optionsPanel.Name = StringResolver.ReadString(1562);
            optionsPanel.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            optionsPanel.Size = new System.Drawing.Size(119, 48);
            optionsPanel.TabIndex = 6;
            // 
            // divisionsInput
            // 
            divisionsInput.UseDecimalFormat = false;
            divisionsInput.Dock = System.Windows.Forms.DockStyle.Fill;
            divisionsInput.Caption = StringResolver.ReadString(2450);
            divisionsInput.Location = new System.Drawing.Point(119, 0);
            divisionsInput.Max = 10D;
            divisionsInput.Min = 1D;
            divisionsInput.Name = StringResolver.ReadString(2459);
            divisionsInput.Size = new System.Drawing.Size(536, 65);
            divisionsInput.StepCount = 9;
            divisionsInput.TabIndex = 1;
            divisionsInput.Value = 1D;
            divisionsInput.ValueChanged += new System.EventHandler(OnDivisionsValueChanged);
            // 
            // FaceDivisionsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.divisionsInput);
            this.Controls.Add(this.leftPanel);
            this.Name = StringResolver.ReadString(2498);
            this.Size = new System.Drawing.Size(655, 65);
            leftPanel.ResumeLayout(false);
            leftPanel.PerformLayout();
            optionsPanel.ResumeLayout(false);
            optionsPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
