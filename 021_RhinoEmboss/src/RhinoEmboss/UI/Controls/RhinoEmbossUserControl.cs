/*
 * Base user control with a topic header above an auto-sizing panel that holds an inner items
 * panel, which subclasses reach through protected fields. Resize events forward to the overridable
 * OnResize hook, and KillControl empties the parent container on the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using Resources;
namespace RhinoEmboss.UI.Controls
{
  ///<summary>
  ///Represents the WinForm UI for RhinoEmbossUserControl
  ///</summary>
  public class RhinoEmbossUserControl : UserControl
  {
    private System.ComponentModel.IContainer components;
    protected PanelEx panelTopic;
    protected Panel panelControl;
    protected Panel panelItems;

    public RhinoEmbossUserControl()
    {
      InitializeComponent();
      if (this.DesignMode)
      {
        Dock = DockStyle.None;
      }
      else
      {
        Dock = DockStyle.Fill;
      }
      Utils.ExtensionStyles.SetStyleColor(this); 
    }

    public virtual void KillControl(bool add)
    {
      _KillControl();
    }
    private delegate void KillDelegate();

    private void _KillControl()
    {
      // Off the UI thread, it re-invokes itself synchronously and returns, so the clearing always
      // runs on the control's own thread.
      if (InvokeRequired)
      {
        KillDelegate method = _KillControl;
        object result = Invoke(method);
        return;
      }

      try
      {
        if (Parent != null)
        {
          if (Parent.Controls.Count > 0)
          {
            // Clears all of the parent's children, this control among them.
            Parent.Controls.Clear();
          }
        }
      }
      catch (Exception ex)
      {
        // Any failure is shown in a message box instead of propagating.
        DialogResult dr = MessageBox.Show(ex.Message);
      }
    }

    public virtual void SetTopic(string topic)
    {
      panelTopic.Text = topic;
    }

    private void InitializeControl_Resize(object sender, EventArgs e)
    {
      OnResize();
    }

    /// <summary>
    /// Empty hook run on every Resize; override it to lay out child controls.
    /// </summary>
    public virtual void OnResize()
    {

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
      panelTopic = new PanelEx();
      panelControl = new Panel();
      panelItems = new Panel();
      panelControl.SuspendLayout();
      SuspendLayout();
      panelTopic.CanvasColor = Color.Transparent;
      panelTopic.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
      panelTopic.DisabledBackColor = Color.Empty;
      panelTopic.Dock = DockStyle.Top;
      panelTopic.Location = new Point(0, 0);
      panelTopic.Name = StringResolver.GetString(2685);
      panelTopic.Padding = new Padding(1);
      panelTopic.Size = new Size(751, 19);
      panelTopic.Style.Alignment = StringAlignment.Center;
      panelTopic.Style.BackColor1.Color = Color.FromArgb(227, 239, 255);
      panelTopic.Style.BackColor2.Color = SystemColors.ActiveCaptionText;
      panelTopic.Style.Border = eBorderType.SingleLine;
      panelTopic.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
      panelTopic.Style.ForeColor.Color = Color.White;
      panelTopic.Style.GradientAngle = 90;
      panelTopic.TabIndex = 3;
      panelTopic.Text = StringResolver.GetString(2706);
      panelControl.AutoSize = true;
      panelControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      panelControl.Controls.Add(panelItems);
      panelControl.Dock = DockStyle.Top;
      panelControl.Location = new Point(0, 19);
      panelControl.Name = StringResolver.GetString(2737);
      panelControl.Padding = new Padding(5);
      panelControl.Size = new Size(751, 20);
      panelControl.TabIndex = 5;
      panelItems.AutoSize = true;
      panelItems.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      panelItems.Dock = DockStyle.Top;
      panelItems.Location = new Point(5, 5);
      panelItems.Name = StringResolver.GetString(2762);
      panelItems.Padding = new Padding(5);
      panelItems.Size = new Size(741, 10);
      panelItems.TabIndex = 3;
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      AutoSize = true;
      BackColor = Color.Gainsboro;
      Controls.Add(panelControl);
      Controls.Add(panelTopic);
      Name = StringResolver.GetString(2783);
      Size = new Size(751, 150);
      Resize += new EventHandler(InitializeControl_Resize);
      panelControl.ResumeLayout(false);
      panelControl.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
