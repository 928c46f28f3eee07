/*
 * Supplies one shared, DPI-scaled, transparent user control. Each constructor call stores the new
 * instance in a static field, and GetCurrentControl returns the most recently built instance or
 * creates one when none exists.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Resources;
namespace RhinoEmboss.UI.Controls
{
  [Guid("c5f5fa8b-5e57-40eb-b6dd-8207ff15451c")]
  public class RhinoEmbossControl : UserControl
  {
    private static RhinoEmbossControl _currentControl;
    private System.ComponentModel.IContainer components;

    public static Guid Id = new Guid("90f6e0bb-ecf8-483f-9cec-deccdcf7b971");

    public RhinoEmbossControl()
    {
      _currentControl = this;
      InitializeComponent();
      PerformAutoScale();
      Utils.ExtensionStyles.SetStyleColor(this);
    }

    public static RhinoEmbossControl GetCurrentControl()
    {
      RhinoEmbossControl control = _currentControl;
      if (control == null)
      {
        control = new RhinoEmbossControl();
        _currentControl = control;
      }
      return control;

    }

    protected void KillControl()
    {
      // Removes every child control but leaves this control itself in place.
      Controls.Clear();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      SuspendLayout();
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      AutoSize = true;
      BackColor = Color.Transparent;
      DoubleBuffered = true;
      Name = StringResolver.GetString(2828);
      Size = new Size(223, 420);
      ResumeLayout(false);
    }
  }
}
