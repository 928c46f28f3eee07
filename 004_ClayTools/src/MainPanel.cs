/*
 * Hosts a single ObjectTabsPanel that fills the whole control, and on load sets its own background
 * from Rhino's NormalEnd paint color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ClayTools
{
  [Guid("90A7EF62-B946-4613-9C93-319F6EA8E50B")] 
  public class MainPanel : UserControl
  {
    /// <summary>
    /// Matches the Guid attribute on the class, so code can refer to the panel's GUID as a string
    /// constant.
    /// </summary>
    public const string ClassGuid= "90A7EF62-B946-4613-9C93-319F6EA8E50B";
    
    private static MainPanel instance;
    private System.ComponentModel.IContainer components;

    public MainPanel()
      //Don't delete this contstructor.
    {
      instance = this;
      InitializeComponent();
    }

    private void MainPanel_Load(object sender, EventArgs e)
    {
      ObjectTabsPanel tabs = new ObjectTabsPanel();
      tabs.Dock = DockStyle.Fill;
      // A transparent tabs panel lets this panel's Rhino-derived background show through.
      tabs.BackColor = System.Drawing.Color.Transparent;
      Controls.Add(tabs);
      this.BackColor = Rhino.ApplicationSettings.AppearanceSettings.GetPaintColor(Rhino.ApplicationSettings.PaintColor.NormalEnd);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.Name = StringResolver.ReadString(1305);
      this.Load += new System.EventHandler(this.MainPanel_Load);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
