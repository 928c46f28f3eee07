/*
 * A small borderless pop-up lets the user enter a position either in time units or in ticks, and
 * it keeps that position as a fraction of the keyframe range. The numeric box shows Position
 * multiplied by the current maximum, which is KeyFrameSettings.Time or GetTicks(). Each user edit
 * divides back to a fraction, stores it through SetPosition and raises OnValueChanged. The
 * m_updating flag stops the box from re-entering its own change handler while a format method
 * rewrites it. The form closes from its close button, or when it loses activation unless
 * IsTimeMoving is set.
 */
using System;
using System.Windows.Forms;
using Rhino.UI;
using DevComponents.DotNetBar;
using Rhino;
using System.Globalization;


namespace RhinoGold.Comandos.Animation.KeyframeAnimation.Dialogs
{
    /// <summary>
    /// This class implements a simple form for requesting a single numeric input value.
    /// </summary>
	public class GotoDlg : Form
	{
		/// <summary>
		/// True only while UseTickFormat or UseTimeFormat rewrite the numeric box, so the
		/// ValueChanged and CheckedChanged handlers ignore those programmatic changes.
		/// </summary>
		private bool m_updating;

		private RadioButton m_optTimeFormat;
		private RadioButton m_optTickFormat;
		private NumericUpDown m_NumValue;
		private Label m_lblMaxValue;
		private ButtonX m_btnClose;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Raised with null event args after each user edit; listeners read Position to get the new
		/// fraction.
		/// </summary>
		public event EventHandler OnValueChanged;

		public bool IsTimeMoving { get; set; }

		/// <summary>
		/// Holds a fraction of the range, not a raw time or tick count: with Time 10, a box value
		/// of 2.5 gives 0.25.
		/// </summary>
		public double Position { get; private set; }

		public GotoDlg(double position)
		{
			// The controls must exist before SetPosition reads the format option. The time option
			// starts checked, so the first display is in time units.
			InitializeComponents();

			SetPosition(position);
		}

		private void OnClosed(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Stores the fraction and refreshes the box in whichever format is selected. Pass a value
		/// from 0 to 1, because the box's Minimum is 0, its Maximum is the range, and NumericUpDown
		/// throws when Value falls outside them.
		/// </summary>
		public void SetPosition(double position)
		{
			Position = position;

			if (m_optTimeFormat.Checked)
				UseTimeFormat();
			else
				UseTickFormat();
		}

		private void CloseOnDeactivate(object sender, EventArgs e)
		{
			// When IsTimeMoving is set, losing activation leaves the dialog open.
			if (IsTimeMoving)
				return;

			Close();
			// Returns keyboard focus to Rhino's main window after the pop-up closes.
			Rhino.RhinoApp.SetFocusToMainWindow();
		}

		private void OnValueInput(object sender, EventArgs e)
		{
			if (m_updating)
				return;

            if (m_optTimeFormat.Checked)
            {
                // Divides by the maximum to get a fraction; with Time 10 and a value of 4, the
                // stored Position is 0.4.
                SetPosition(Convert.ToDouble(m_NumValue.Value) / Convert.ToDouble(EvroTra.KeyFrame.KeyFrameSettings.Time));
            }
            else
            {
                // Does the same conversion in ticks: with 200 ticks, a value of 50 gives 0.25.
                SetPosition(Convert.ToDouble(m_NumValue.Value) / Convert.ToDouble(EvroTra.KeyFrame.KeyFrameSettings.GetTicks()));
            }

			OnValueChanged?.Invoke(this, null);
		}

		private void OnFormatChecked(object sender, EventArgs e)
		{
			if (m_updating)
				return;

			// Runs for both radio buttons when the choice switches, once as one unchecks and once
			// as the other checks. Both calls only redraw from Position, so the repeat changes
			// nothing.
			if (m_optTimeFormat.Checked)
				UseTimeFormat();
			else
				UseTickFormat();
		}

        private void UseTickFormat()
        {
            // Set before Maximum changes, because lowering Maximum below the current Value clamps
            // it and raises ValueChanged, which would otherwise overwrite Position with a clamped
            // fraction.
            m_updating = true;

            var Ticks = EvroTra.KeyFrame.KeyFrameSettings.GetTicks();
            // Ticks are whole numbers, so no decimals are shown.
            m_NumValue.DecimalPlaces = 0;
            m_NumValue.Maximum = Ticks;
            m_lblMaxValue.Text = string.Format(RGCommon.ForwardSlash + " " + Ticks.ToString(CultureInfo.InvariantCulture));

            var pos = Position;
            // Converts the stored fraction back: Position 0.25 with 200 ticks shows 50.
            m_NumValue.Value = Convert.ToDecimal(Convert.ToDouble(pos) * Ticks);

            m_updating = false;
        }

        private void UseTimeFormat()
        {
            m_updating = true;

            var Ticks = EvroTra.KeyFrame.KeyFrameSettings.Time;
            // Two decimals allow fractional time values.
            m_NumValue.DecimalPlaces = 2;
            m_NumValue.Maximum = Ticks;
            m_lblMaxValue.Text = string.Format(RGCommon.ForwardSlash + " " + Ticks.ToString(CultureInfo.InvariantCulture));

            var pos = Position;
            m_NumValue.Value = Convert.ToDecimal(Convert.ToDouble(pos) * Ticks);

            m_updating = false;
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponents()
		{
			this.m_optTimeFormat = new RadioButton();
			this.m_optTickFormat = new RadioButton();
			this.m_NumValue = new NumericUpDown();
			this.m_lblMaxValue = new Label();
			this.m_btnClose = new ButtonX();
			((System.ComponentModel.ISupportInitialize)(this.m_NumValue)).BeginInit();
			this.SuspendLayout();
			// 
			// m_optTimeFormat
			// 
			this.m_optTimeFormat.AutoSize = true;
			// Time format is the default selection, so the time branch of SetPosition runs first.
			this.m_optTimeFormat.Checked = true;
			this.m_optTimeFormat.Location = new System.Drawing.Point(12, 35);
			this.m_optTimeFormat.Name = Icons.StringTable2.ReadString(297967);
			this.m_optTimeFormat.Size = new System.Drawing.Size(48, 17);
			this.m_optTimeFormat.TabIndex = 0;
			this.m_optTimeFormat.TabStop = true;
			this.m_optTimeFormat.Text = Icons.StringTable2.ReadString(185115);
			this.m_optTimeFormat.UseVisualStyleBackColor = true;
			this.m_optTimeFormat.CheckedChanged += new EventHandler(this.OnFormatChecked);
			// 
			// m_optTickFormat
			// 
			this.m_optTickFormat.AutoSize = true;
			this.m_optTickFormat.Location = new System.Drawing.Point(90, 35);
			this.m_optTickFormat.Name = Icons.StringTable2.ReadString(297998);
			this.m_optTickFormat.Size = new System.Drawing.Size(54, 17);
			this.m_optTickFormat.TabIndex = 1;
			this.m_optTickFormat.TabStop = true;
			this.m_optTickFormat.Text = Icons.StringTable2.ReadString(298019);
			this.m_optTickFormat.UseVisualStyleBackColor = true;
			this.m_optTickFormat.CheckedChanged += new EventHandler(this.OnFormatChecked);
			// 
			// m_NumValue
			// 
			this.m_NumValue.DecimalPlaces = 2;
			this.m_NumValue.Location = new System.Drawing.Point(18, 70);
			this.m_NumValue.Name = Icons.StringTable2.ReadString(298030);
			this.m_NumValue.Size = new System.Drawing.Size(67, 20);
			this.m_NumValue.TabIndex = 2;
			this.m_NumValue.ValueChanged += new EventHandler(this.OnValueInput);
			// 
			// m_lblMaxValue
			// 
			this.m_lblMaxValue.AutoSize = true;
			this.m_lblMaxValue.Location = new System.Drawing.Point(93, 73);
			this.m_lblMaxValue.Name = Icons.StringTable2.ReadString(298053);
			this.m_lblMaxValue.Size = new System.Drawing.Size(39, 13);
			this.m_lblMaxValue.TabIndex = 3;
			this.m_lblMaxValue.Text = Icons.StringTable2.ReadString(298070);
			// 
			// m_btnClose
			// 
			this.m_btnClose.AccessibleRole = AccessibleRole.PushButton;
			this.m_btnClose.ColorTable = eButtonColor.Flat;
			this.m_btnClose.FocusCuesEnabled = false;
			this.m_btnClose.Location = new System.Drawing.Point(131, 5);
			this.m_btnClose.Name = Icons.StringTable2.ReadString(50008);
			this.m_btnClose.Size = new System.Drawing.Size(16, 16);
			this.m_btnClose.Style = eDotNetBarStyle.OfficeMobile2014;
			this.m_btnClose.TabIndex = 4;
			this.m_btnClose.Text = Icons.StringTable2.ReadString(23468);
			this.m_btnClose.TextColor = System.Drawing.Color.Gray;
			this.m_btnClose.Click += new EventHandler(this.OnClosed);
			// 
			// GotoDlg
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(151, 100);
			this.Controls.Add(this.m_btnClose);
			this.Controls.Add(this.m_lblMaxValue);
			this.Controls.Add(this.m_NumValue);
			this.Controls.Add(this.m_optTickFormat);
			this.Controls.Add(this.m_optTimeFormat);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = Icons.StringTable2.ReadString(298083);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = Icons.StringTable2.ReadString(298083);
			// Losing activation closes the pop-up, subject to the IsTimeMoving check in
			// CloseOnDeactivate.
			this.Deactivate += new EventHandler(this.CloseOnDeactivate);
			((System.ComponentModel.ISupportInitialize)(this.m_NumValue)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
