/*
 * Shows a small borderless box for jumping to a point in the keyframe timeline. The point is held
 * as Position, a fraction that is shown scaled by KeyFrameSettings.Time when the Frames radio is
 * checked, or by GetTicks otherwise. Typing a value divides it back into Position and raises
 * OnValueChanged. The isChanging flag stops the box's own writes from feeding back into that path.
 * The box closes itself when it loses focus, unless IsTimeMoving is set.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
namespace RhinoGold.Comandos.Animation.KeyframeAnimation.Dialogs
{
  public class GotoDlg : Form
  {
    private IContainer components = (IContainer) null;
    private RadioButton frames;
    private RadioButton seconds;
    private NumericUpDown numericUpDown;
    private Label maxTime;
    private DevComponents.DotNetBar.ButtonX _SelectButton;
    private bool _isTimeMoving;
    /// <summary>
    /// True while the code itself rewrites the spinner or radios, so the change handlers ignore
    /// those writes.
    /// </summary>
    private bool isChanging;
    private EventHandler onValueChangedHandler;
    private double _position;

    public GotoDlg(double position)
    {
      this.InitializeComponent();
      this.SetPosition(position);
    }

    public bool IsTimeMoving
    {
      get
      {
        return this._isTimeMoving;
      }
      set
      {
        this._isTimeMoving = value;
      }
    }

    public event EventHandler OnValueChanged
    {
      // Lock-free subscribe: it retries the compare-exchange until no other thread has swapped the
      // delegate in between.
      add
      {
        EventHandler eventHandler = this.onValueChangedHandler;
        EventHandler comparand;
        do
        {
          comparand = eventHandler;
          EventHandler a = (EventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.onValueChangedHandler, a, comparand);
        }
        while (eventHandler != comparand);
      }
      remove
      {
        EventHandler eventHandler = this.onValueChangedHandler;
        EventHandler comparand;
        do
        {
          comparand = eventHandler;
          EventHandler a = (EventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.onValueChangedHandler, a, comparand);
        }
        while (eventHandler != comparand);
      }
    }

    public double Position
    {
      get
      {
        return this._position;
      }
      private set
      {
        this._position = value;
      }
    }

    /// <summary>
    /// Position should lie from 0 to 1. A product outside 0 to the scale makes NumericUpDown.Value
    /// throw, since Minimum stays 0.
    /// </summary>
    public void SetPosition(double position)
    {
      this.Position = position;
      if (this.frames.Checked)
        this.framesChange();
      else
        this.secondsChange();
    }

    private void framesChange()
    {
      this.isChanging = true;
      int time = EvroTra.KeyFrame.KeyFrameSettings.Time;
      this.numericUpDown.DecimalPlaces = 2;
      this.numericUpDown.Maximum = (Decimal) time;
      this.maxTime.Text = "Max " + (object) time.ToString(System.Globalization.CultureInfo.InvariantCulture);
      // Example: Time 100 and Position 0.25 give 25.00.
      this.numericUpDown.Value = Convert.ToDecimal(Convert.ToDouble(this.Position) * (double) time);
      this.isChanging = false;
    }

    private void secondsChange()
    {
      this.isChanging = true;
      int ticks = EvroTra.KeyFrame.KeyFrameSettings.GetTicks();
      this.numericUpDown.DecimalPlaces = 0;
      this.numericUpDown.Maximum = (Decimal) ticks;
      this.maxTime.Text = "Max " + (object) ticks.ToString(System.Globalization.CultureInfo.InvariantCulture);
      this.numericUpDown.Value = Convert.ToDecimal(Convert.ToDouble(this.Position) * (double) ticks);
      this.isChanging = false;
    }

    /// <summary>
    /// Example: Time 100 and a typed 40 give Position 0.4. SetPosition then rewrites the same value
    /// under the isChanging guard.
    /// </summary>
    private void numericUpDown_ValueChanged(object sender, EventArgs e)
    {
      if (this.isChanging)
        return;
      if (this.frames.Checked)
        this.SetPosition(Convert.ToDouble(this.numericUpDown.Value) / Convert.ToDouble(EvroTra.KeyFrame.KeyFrameSettings.Time));
      else
        this.SetPosition(Convert.ToDouble(this.numericUpDown.Value) / Convert.ToDouble(EvroTra.KeyFrame.KeyFrameSettings.GetTicks()));
      if (this.onValueChangedHandler == null)
        return;
      // Subscribers get null EventArgs and must read Position from the sender.
      this.onValueChangedHandler((object) this, (EventArgs) null);
    }

    /// <summary>
    /// Both radios route here, so a switch runs it twice. Each run reads frames.Checked and
    /// rescales the same way.
    /// </summary>
    private void frames_CheckedChanged(object sender, EventArgs e)
    {
      if (this.isChanging)
        return;
      if (this.frames.Checked)
        this.framesChange();
      else
        this.secondsChange();
    }

    private void _SelectButton_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void GotoDlg_Deactivate(object sender, EventArgs e)
    {
      // Stays open while the timeline is moving, so focus shifts during playback do not dismiss
      // it.
      if (this.IsTimeMoving)
        return;
      this.Close();
      Rhino.RhinoApp.SetFocusToMainWindow();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Frames is checked before its handler is attached, so no rescale runs here. The constructor's
    /// SetPosition does the first fill. With StartPosition Manual, the caller sets the location.
    /// </summary>
    private void InitializeComponent()
    {
      this.frames = new RadioButton();
      this.seconds = new RadioButton();
      this.numericUpDown = new NumericUpDown();
      this.maxTime = new Label();
      this._SelectButton = new DevComponents.DotNetBar.ButtonX();
      this.numericUpDown.BeginInit();
      this.SuspendLayout();
      this.frames.AutoSize = true;
      this.frames.Checked = true;
      this.frames.Location = new System.Drawing.Point(12, 35);
      this.frames.Name = "frames";
      this.frames.Size = new System.Drawing.Size(48, 17);
      this.frames.TabIndex = 0;
      this.frames.TabStop = true;
      this.frames.Text = "Frames";
      this.frames.UseVisualStyleBackColor = true;
      this.frames.CheckedChanged += new EventHandler(this.frames_CheckedChanged);
      this.seconds.AutoSize = true;
      this.seconds.Location = new System.Drawing.Point(90, 35);
      this.seconds.Name = "seconds";
      this.seconds.Size = new System.Drawing.Size(54, 17);
      this.seconds.TabIndex = 1;
      this.seconds.TabStop = true;
      this.seconds.Text = "Seconds";
      this.seconds.UseVisualStyleBackColor = true;
      this.seconds.CheckedChanged += new EventHandler(this.frames_CheckedChanged);
      this.numericUpDown.DecimalPlaces = 2;
      this.numericUpDown.Location = new System.Drawing.Point(18, 70);
      this.numericUpDown.Name = "numericUpDown";
      this.numericUpDown.Size = new System.Drawing.Size(67, 20);
      this.numericUpDown.TabIndex = 2;
      this.numericUpDown.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
      this.maxTime.AutoSize = true;
      this.maxTime.Location = new System.Drawing.Point(93, 73);
      this.maxTime.Name = "maxTime";
      this.maxTime.Size = new System.Drawing.Size(39, 13);
      this.maxTime.TabIndex = 3;
      this.maxTime.Text = "Max: ";
      this._SelectButton.AccessibleRole = AccessibleRole.PushButton;
      this._SelectButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
      this._SelectButton.FocusCuesEnabled = false;
      this._SelectButton.Location = new System.Drawing.Point(131, 5);
      this._SelectButton.Name = "Close";
      this._SelectButton.Size = new System.Drawing.Size(16, 16);
      this._SelectButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this._SelectButton.TabIndex = 4;
      this._SelectButton.Text = "X";
      this._SelectButton.TextColor = System.Drawing.Color.Gray;
      this._SelectButton.Click += new EventHandler(this._SelectButton_Click);
      this.AutoScaleMode = AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(151, 100);
      this.Controls.Add((Control) this._SelectButton);
      this.Controls.Add((Control) this.maxTime);
      this.Controls.Add((Control) this.numericUpDown);
      this.Controls.Add((Control) this.seconds);
      this.Controls.Add((Control) this.frames);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Name = "GotoDlg";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.Manual;
      this.Text = "Goto";
      this.Deactivate += new EventHandler(this.GotoDlg_Deactivate);
      this.numericUpDown.EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
