/*
 * Shows a borderless 1280×720 splash form that launches the main application and then closes
 * itself. The constructor downloads a news feed into _list_news and, if the settings key exists,
 * writes a light display theme before building the controls. Load adjusts the install flags in the
 * registry, finds the install folder under the local-machine key, starts the executable with the
 * first command-line argument as the file to open, and enables timer2. timer2 steps through
 * numbered splash images and then hands over to timer1, which counts simulated progress until it
 * passes _time and closes the form. Mouse movement and leaving the form change _time, so the
 * closing point can move while timer1 runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using System.Linq;
using DevComponents.DotNetBar;   
using DevComponents.DotNetBar.Controls;   
using ElementsStart.Resources;

namespace RhinoGoldStart
{
  /// <summary>
  /// Summary description for RhinoStartup_2020.
  /// </summary>
  public class ElementsStartDlg : Form
  {
    #region Fields

    // Command line arguments (file to open)
    private readonly string[] _args;

    // Rhinoceros image number to be displayed
    private int image_number = 1010;

    // Loading slider
    private int _current_progress = 0;

    // Timer value 
    private int _time ;

    /// <summary>
    /// Filled by readNews. After construction it is never null; it is empty when the download fails
    /// and keeps any items parsed before a failure.
    /// </summary>
    private List<RssNews> _list_news ;
    /// <summary>
    /// Circular Progress control (loading)
    /// </summary>
    private CircularProgress _circular_progress =null;

    // Important for dispose
    private IContainer components;

    // Label with text co.
    private Label label1;

    // Loading text display
    private Label label2;

    // Timer for rhino welcome image
    private System.Windows.Forms.Timer timer2;

    // Timer to simluate progress bar
    private System.Windows.Forms.Timer timer1;

    // Welcome image control. 
    private PictureBox pictureBox1;
    #endregion

    /// <summary>
    /// One parsed feed item; Date falls back to the current time when the feed's date cannot be
    /// parsed.
    /// </summary>
    public struct RssNews
    {
      public string Title;
      public string Link;
      public DateTime Date;
    };
    /// <summary>
    /// Constructor:
    /// </summary>
    /// <param name="args"></param>
    public ElementsStartDlg(string[] args)
    {
      // Read RSS           
      readNews();

      // Set default settings
      setToDefault();

      // Set Max Seconds
      _time = 5000;

      InitializeComponent();

      _args = args;
      var strNow = string.Format("Copyright © TelteRa and Associates 2010-{0}. All rights reserved.", DateTime.Now.Year);
      label1.Text = strNow;
    }

    /// <summary>
    /// Elements is Rhino Gold
    /// </summary>
    /// <returns></returns>
    public bool IsRhinoGold4Installed() {
      string guid = "B88603B6-26F1-491A-BF22-1A3E251E8772";

      RegistryKey rkApp = null;

      // An open failure of any of the three caught types leaves rkApp null, so the method returns
      // false.
      try
      {
        rkApp = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\\Rhinoceros\\5.0\\Install", false);
      }
      catch (ArgumentNullException)
      {
      }
      catch (ObjectDisposedException)
      {
      }
      catch (System.Security.SecurityException)
      {
      }

      if(rkApp != null)
      {
        string strGuid = rkApp.GetValue(guid, string.Empty).ToString();
      }

      // The result depends only on whether the install key opened; the value read above does not
      // change it.
      return( (rkApp == null) ? false : true);
    }

    /// <summary>
    /// Opens the 5.0 install key under the current user as writable and sets the GUID-named DWORD
    /// to 1 for true or 0 for false. Returns false, writing nothing, when the key is missing or
    /// cannot be opened.
    /// </summary>
    public bool SetDefaultRhinoGold4(bool valor) {
      string guid = "B88603B6-26F1-491A-BF22-1A3E251E8772";

      RegistryKey rkApp = null;

      try
      {
        rkApp = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\\Rhinoceros\\5.0\\Install", true);
      }
      catch (ArgumentNullException)
      {
      }
      catch (ObjectDisposedException)
      {
      }
      catch (System.Security.SecurityException)
      {
      }

      if(rkApp != null)
      {
        if(valor)
        {
          rkApp.SetValue(guid,1,Microsoft.Win32.RegistryValueKind.DWord);
        }else
        {
          rkApp.SetValue(guid,0,Microsoft.Win32.RegistryValueKind.DWord);
        }
      }

      return (rkApp == null) ? false : true;
    }

    /// <summary>
    /// Same as SetDefaultRhinoGold4 but against the 6.0 install key. Load calls both, so where each
    /// key exists the 5.0 flag ends at 0 and the 6.0 flag at 1.
    /// </summary>
    public bool SetDefaultRhinoGold5(bool valor) {
      string guid = "B88603B6-26F1-491A-BF22-1A3E251E8772";

      RegistryKey rkApp = null;

      try
      {
        rkApp = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\\Rhinoceros\\6.0\\Install", true);
      }
      catch (ArgumentNullException)
      {
      }
      catch (ObjectDisposedException)
      {
      }
      catch (System.Security.SecurityException)
      {
      }

      if(rkApp != null)
      {
        if(valor)
        {
          rkApp.SetValue(guid,1,Microsoft.Win32.RegistryValueKind.DWord);
        }else
        {
          rkApp.SetValue(guid,0,Microsoft.Win32.RegistryValueKind.DWord);
        }
      }

      return (rkApp == null) ? false : true;
    }

    /// <summary>
    /// Returns the Path value from the native local-machine key first, then falls back to the
    /// Wow6432Node copy, where 32-bit entries appear on 64-bit Windows. Returns null when neither
    /// key holds a Path or any exception occurs, and Load then launches nothing.
    /// </summary>
    private string retriveRhinoPath()
    {
      try
      {
        RegistryKey localMachine = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\TelteRa\Rhinoceros\5.0\Install");
        if (localMachine != null)
        {
          object val = localMachine.GetValue("Path");

          if (val != null)
          {
            return val.ToString();
          }
        }

        RegistryKey localMachine64 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\TelteRa\Rhinoceros\5.0\Install");
        if (localMachine64 != null)
        {
          object val = localMachine64.GetValue("Path");

          if (val != null)
          {
            return val.ToString();
          }
        }

        return null;
      }
      catch (Exception)
      {
        return null;
      }
    }

    /// <summary>
    /// Loads the news
    /// </summary>
    private void readNews()
    {
      // Created before the try so callers can iterate it even when the download throws.
      _list_news = new List<RssNews>();
      try
      {
        // Database xml 
        string str = "http://download.rhino3d.com/Elements/RSS/XMLDocument.xml";
        // WebClient init
        WebClient webClient = new WebClient();
        // Synchronous download, so the constructor waits here before the form is built. Any
        // network or XML failure ends in the empty catch below.
        var content = webClient.DownloadString(str);

        // Load Xml data
        XDocument doc = XDocument.Parse(content);


        // Take each <news> tag.
        foreach (XElement e in doc.Descendants("news"))
        {
          // A news element lacking tittle, link or date throws a NullReferenceException in this
          // block, which ends the loop through the catch; items already added stay in the list.
          RssNews _new = new RssNews();
          // XElement.ToString returns the element's full markup with its tags, not just its text,
          // which is why the fixed-length trimming follows.
          _new.Title = e.Element("tittle").ToString();
          // Removes the "<tittle>" start tag (8 characters) and, on the next line, the "</tittle>"
          // end tag (9 characters); changing the element name breaks these counts.
          _new.Title = _new.Title.Remove(0, 8);
          _new.Title = _new.Title.Remove(_new.Title.Length - 9, 9);


          _new.Link = e.Element("link").ToString();
          // 6 and 7 are the lengths of "<link>" and "</link>", so <link>x</link> becomes x.
          _new.Link = _new.Link.Remove(0, 6);
          _new.Link = _new.Link.Remove(_new.Link.Length - 7, 7);

          DateTime dt;
          // The date tags are removed by text replacement instead of fixed counts, and an
          // unparseable value falls back to the current time.
          var date = e.Element("date").ToString().Replace("<date>", "").Replace("</date>", "");
          if(DateTime.TryParse(date,out dt))
            _new.Date = dt;
          else
            _new.Date = DateTime.Now;

          

          _list_news.Add(_new);
        }
      }catch(Exception)
      {

      }
    }
    /// <summary>
    /// When the mouse is released to open an external webpage
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void label1_MouseUp(object sender, EventArgs e)
    {
      LinkLabel link = (LinkLabel)sender;
      if (link == null)
        return;
      foreach (var news in _list_news)
      {
        // An item matches by its title or by its date's default string form. Every matching item
        // with an absolute http or https link is opened, and the form closes afterwards whether or
        // not anything matched.
        if (news.Title == link.Text || news.Date.ToString() == link.Text)
        {
          Uri uri;
          if (Uri.TryCreate(news.Link, UriKind.Absolute, out uri) &&
              (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            Process.Start(news.Link);
        }
      }

      this.Close();
    }
    /// <summary>
    /// On mouse enter
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Form1_MouseEnter(object sender, MouseEventArgs e)
    {
      // Wired to MouseMove, so every movement over the form raises the close limit to 16000
      // progress units, about 16 s at 100 units per tick.
      _time = 16000;
    }
    /// <summary>
    /// On mouse leave
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Form1_MouseLeave(object sender, EventArgs e)
    {
      // Leaving the form lowers the limit to 8000; if progress has already passed it, timer1
      // closes the form on its next tick.
      _time = 8000;
    }
    /// <summary>
    /// Stets the theme and return the default settings.
    /// </summary>
    void setToDefault()
    {
      // Restores from the reg key the default look ande feel theme.(Used in the RhinoColorDialog)
      RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TelteRa\Rhinoceros\Settings", true);
      // Only an existing settings key is changed; no key is created.
      if(key != null)
      {
        key.SetValue("DisplayTheme","light");
        key.Close();
      }
    }

    /// <summary>
    /// Worked thread
    /// </summary>
    private void worker2_DoWork(object sender, DoWorkEventArgs e)
    {
      readNews();
    }

    /// <summary>
    /// Image refreshing
    /// </summary>
    private void timer2_Tick(object sender, EventArgs e)
    {
      // The number is incremented before the lookup, so the first frame shown is
      // Elements_splash_1011. A missing resource leaves the current image in place.
      image_number++;

      var resources = "Elements_splash_" + image_number;
      var value = ResourceStrings.ResourceManager.GetObject(resources, ResourceStrings.Culture);
      if (value != null)
      {
        pictureBox1.Image = (Bitmap)value;
        pictureBox1.Refresh();
      }
      // The animation stops on the tick that reaches frame 1061, after 51 ticks at 50 ms (about
      // 2.5 s), and timer1 takes over the countdown.
      if (image_number > 1060)
      {
        timer1.Enabled = true;
        timer2.Enabled = false;
      }
    }

    /// <summary>
    ///  On Key ESC Close
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void RhinoStartupDlg_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        this.Close();
      }
    }
    /// <summary>
    /// Resize repaints the form
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void RhinoStartupDlg_ScaleChanged(object sender, EventArgs e)
    {
      
      // Repaints the stretched background image after a resize.
      this.Invalidate();
    }
    /// <summary>
    /// Main proccess. The first thing is to change the default settings,
    /// in order to show the splash.can be override by pressing shift button while lauching the splash.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void RhinoStartupDlg_Load(object sender, EventArgs e)
    {
      // Is Elements Already Installed?
      if (IsRhinoGold4Installed())
      {
        // Both flags are written only when the 5.0 install key exists under the current user.
        SetDefaultRhinoGold4(false);
        SetDefaultRhinoGold5(true);
      }

      label1.Text = string.Format("{0} - Rhinoceros + Elements Build: {1}", label1.Text, AssemblyInfo.GetFileVersion());

      if (Control.ModifierKeys == Keys.Shift)
      {
        
        // The topmost owner form keeps this question above the splash when Shift is still held
        // during loading.
        var resultA = MessageBox.Show(new Form(){TopMost=true},ResourceStrings.Do_you_want_to_reset_the_RhinoGold_UI_,
          "Elements ToolBox", MessageBoxButtons.YesNo);
      }
      // Made visible before the launch below so the splash shows while the process starts.
      this.Visible = true;
      var rhinoPath = retriveRhinoPath();

      var file = string.Empty;
      // Only the first argument is used, as the file for the launched application to open.
      if ((_args != null) && (_args.Length > 0))
        file = _args[0];

      //Proccess to Open
      Process process;
      var errorRhino = false;
      // With no install path, nothing is launched and no message appears; the splash animation
      // still runs.
      if (rhinoPath != null)
      {
        var rhinoAppPath_New = Path.Combine(rhinoPath, "System\\Rhino.exe");
        var rhinoAppPath_Old = Path.Combine(rhinoPath, "System\\Rhino.exe");
        var appPath_New = File.Exists(rhinoAppPath_New);
        var appPath_Old = File.Exists(rhinoAppPath_Old);
        if (!(appPath_New || appPath_Old))
        {
          // When no executable is found, the message is shown and the launch is skipped, but the
          // animation still starts.
          MessageBox.Show(ResourceStrings.Could_not_locate_RHINO, "Elements ToolBox");
          errorRhino = true;
        }

        if (!errorRhino)
        {
          // Process starting info
          var openAppPath = string.Empty;
          if (appPath_Old)
            openAppPath = rhinoAppPath_Old;
          // The New path is checked last, so it wins when both paths exist.
          if (appPath_New)
            openAppPath = rhinoAppPath_New;
          // Arguments default to /nosplash. A file argument replaces the whole string with the
          // quoted path, and the quotes keep a path with spaces as one argument.
          process = new Process { StartInfo = { FileName = openAppPath, Arguments = "/nosplash" } };
          if (!string.IsNullOrEmpty(file))
          {
            // Add the file specified on the command line to the arguments
            var args = string.Format("\"{0}\"", file);
            process.StartInfo.Arguments = args;
          }
          // Process.Start does not wait for the launched application, so Load continues straight
          // to the animation.
          process.Start();
        }
      }

      // Start the splash animation.
      timer2.Enabled = true;
    }
    /// <summary>
    /// Click close the process
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void RhinoStartupDlg_Click(object sender, EventArgs e)
    {
      // A click anywhere on the form background closes the splash.
      this.Close();
    }
    /// <summary>
    /// Loading circle is process
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void timer1_Tick(object sender, EventArgs e)
    {

      // The check runs before the increment and progress grows by 100 per tick. With _time at
      // 5000, the form closes on the 52nd tick, when the check sees 5100.
      if (_current_progress > _time)
        this.Close();

      _current_progress = _current_progress + 100;

     
      // Null on the first tick, so the control's value only starts rising on the second tick.
      if(_circular_progress != null)
          _circular_progress.Value =_circular_progress.Value + 100;

      // Created once, on the first tick, when progress has just reached 100. On the 1280×720 form
      // it sits at Left 610, Top 677, a 30-pixel square near the bottom centre.
      if (_current_progress == 100)
      {
        _circular_progress = new CircularProgress();
        _circular_progress.Left = this.Width / 2 - 30;
        _circular_progress.Top = this.Height - 43;
        _circular_progress.BackColor = Color.Transparent;
        _circular_progress.Size = new Size(30, 30);
        _circular_progress.Name = "CircularProgress";
        _circular_progress.IsRunning = true;
        _circular_progress.Visible = true;
        _circular_progress.ProgressColor = Color.White;
        _circular_progress.ProgressTextVisible = true;
        _circular_progress.ProgressTextColor = Color.White;
        _circular_progress.FocusCuesEnabled = false;
        this.Controls.Add(_circular_progress);

      }
    }
    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify the contents of this method with the code editor. 
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElementsStartDlg));
      label1 = new System.Windows.Forms.Label();
      label2 = new System.Windows.Forms.Label();
      timer1 = new System.Windows.Forms.Timer(components);
      timer2 = new System.Windows.Forms.Timer(components);
      pictureBox1 = new System.Windows.Forms.PictureBox();


      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();

      // 
      // label1
      // 
      label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      label1.BackColor = System.Drawing.Color.Transparent;
      label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      label1.ForeColor = System.Drawing.Color.White;
      label1.Location = new System.Drawing.Point(12, 690);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(520, 23);
      label1.TabIndex = 3;
      label1.Text = "Copyright © TelteRa Europe 2010-2011. All rights reserved.";
      // 
      // label2
      // 
      label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      label2.AutoSize = true;
      label2.BackColor = System.Drawing.Color.Transparent;
      label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      label2.Location = new System.Drawing.Point(348, -16);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(81, 16);
      label2.TabIndex = 6;
      label2.Text = "Loading Rhino 5.0...";
      label2.Visible = false;
      // 
      // timer1
      // 
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // timer2
      // 
      this.timer2.Interval = 50;
      this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(439, 144);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(400, 400);
      this.pictureBox1.TabIndex = 7;
      this.pictureBox1.TabStop = false;
      // 
      // RhinoStartupDlg
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackgroundImage = global::ElementsStart.Resources.ResourceStrings.Elements_Splash;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.ClientSize = new System.Drawing.Size(1280, 720);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "RhinoStartupDlg";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Elements ToolBox";
      this.Load += new System.EventHandler(this.RhinoStartupDlg_Load);
      this.Click += new System.EventHandler(this.RhinoStartupDlg_Click);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RhinoStartupDlg_KeyDown);
      this.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseEnter);
      this.Resize += new System.EventHandler(this.RhinoStartupDlg_ScaleChanged);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    /// <summary>
    /// Use this to cleanup any resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes the container that owns both timers; the base form disposes the controls in
      // Controls.
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
  }
}
