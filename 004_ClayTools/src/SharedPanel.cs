/*
 * Provides an otherwise empty user control that keeps the most recently constructed instance in a
 * static field for GetInstance. Its background starts as the system control color and is replaced
 * on load with Rhino's NormalEnd paint color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Rhino.ApplicationSettings;
using System.Windows.Forms;

namespace ClayTools
{
  [Guid("fafd7627-5f99-4bc8-a536-a6415698fe98")]
  public class SharedPanel : UserControl
  {
    public const string ClassGuid = "fafd7627-5f99-4bc8-a536-a6415698fe98";
    
    private static SharedPanel instance;
    private System.ComponentModel.IContainer components;

    public SharedPanel()
      //Don't delete this constructor.
    {
      instance = this;
      InitializeComponent();           
    }
    public static SharedPanel GetInstance(){return instance;}

    private void SharedPanel_Load(object sender, EventArgs e)
    {
      BackColor = AppearanceSettings.GetPaintColor(Rhino.ApplicationSettings.PaintColor.NormalEnd);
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
      this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Name = StringResolver.ReadString(1344);
      this.Load += new System.EventHandler(this.SharedPanel_Load);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
