/*
 * Provides an otherwise empty user control whose background is set on load from Rhino's NormalEnd
 * paint color. GetInstance returns the last panel constructed and builds one if none exists yet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Rhino.ApplicationSettings;
using System.Windows.Forms;

namespace ClayTools
{
  [Guid("d4f091e1-7728-4532-903e-c3ed84bbe841")]
  public class LazyPanel : UserControl
  {
    private static LazyPanel instance;
    private System.ComponentModel.IContainer components;

    public LazyPanel()
      //Don't delete this contstructor.
    {
      instance = this;
      InitializeComponent();
    }
    public static LazyPanel GetInstance()
    {
      // Construction itself sets instance, so this creates at most one panel through this path.
      if (instance == null)
        instance = new LazyPanel();
      return instance;
    }

    private void LazyPanel_Load(object sender, EventArgs e)
    {
      this.BackColor = AppearanceSettings.GetPaintColor(Rhino.ApplicationSettings.PaintColor.NormalEnd);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null) components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Name = StringResolver.ReadString(1367);
      this.Load += new System.EventHandler(this.LazyPanel_Load);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
