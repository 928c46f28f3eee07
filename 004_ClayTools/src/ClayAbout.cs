/*
 * Shows a borderless about window with the plug-in session version. AboutCommand keeps one
 * AboutForm and reuses it across runs, creating a fresh one once the previous form has been
 * disposed. AboutForm fills its version label on load and closes itself when clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;

namespace ClayTools
{
  [Guid("f4524b34-3e95-45a7-93f2-81afc06d76dc")]
  public class AboutCommand : Command
  {
    /// <summary>
    /// Set by each constructor call, so Instance returns the most recently constructed command.
    /// </summary>
    private static AboutCommand _instance;
    private AboutForm aboutClayoo;

    public AboutCommand()
    {
      _instance = this;
    }

    public static AboutCommand Instance
    {
      get
      {
        return _instance;
      }
    }

    public override string EnglishName
    {
      get
      {
        return Localization.Common.ClayAbout;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize.ClayAbout;
      }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      // Closing a form shown modelessly disposes it, so a closed window is dropped here and
      // rebuilt below.
      if (aboutClayoo != null)
      {
        if (aboutClayoo.IsDisposed)
          aboutClayoo = null;
      }
      if (aboutClayoo == null)
        aboutClayoo = new AboutForm();
      // Skipping Show while the form is visible keeps a second run from showing the open window
      // again.
      if (!aboutClayoo.Visible)
        aboutClayoo.Show(RhinoApp.MainWindow());
      return Result.Success;
    }
  }

  public class AboutForm : Form
  {
    private IContainer components;
    private Label lblversion;

    public AboutForm()
    {
      InitializeComponent();
    }

    private void AboutClayoo_Load(object sender, EventArgs e)
    {
      // Invariant culture keeps the version text the same whatever the user's regional settings.
      lblversion.Text = (ClayooPlugIn.Session.Version.ToString(System.Globalization.CultureInfo.InvariantCulture));
    }

    private void AboutClayoo_Click(object sender, EventArgs e)
    {
      this.Close();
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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
      this.lblversion = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // lblversion
      // 
      this.lblversion.BackColor = System.Drawing.Color.Transparent;
      this.lblversion.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblversion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.lblversion.Location = new System.Drawing.Point(421, 226);
      this.lblversion.Name = "lblversion";
      this.lblversion.Size = new System.Drawing.Size(176, 21);
      this.lblversion.TabIndex = 0;
      this.lblversion.Text = "Version";
      this.lblversion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // AboutForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackgroundImage = AppResources.about_screen;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ClientSize = new System.Drawing.Size(641, 358);
      this.Controls.Add(this.lblversion);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "AboutClayoo";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "AboutClayoo";
      this.Load += new System.EventHandler(this.AboutClayoo_Load);
      this.Click += new System.EventHandler(this.AboutClayoo_Click);
      this.ResumeLayout(false);

    }
  }
}
