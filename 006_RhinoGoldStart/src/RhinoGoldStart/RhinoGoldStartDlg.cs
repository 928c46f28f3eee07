/*
 * Shows a borderless start screen that closes itself, with web news, recent files read from the
 * registry and fixed links. The constructor downloads the news feed and writes a registry marker.
 * Load fills the news labels, adjusts two install registry values, starts a BackgroundWorker that
 * downloads the feed again, and may launch a file from the install folder. When the worker
 * finishes, the news labels are refilled and up to six recent files are shown with previews. A
 * timer counter closes the form once it passes timeout, which mouse movement raises; clicks on
 * news links, recent files or the bare form also close it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

using System.Diagnostics;
using System.IO;
using System.Net;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using Embedded;

namespace RhinoGoldStart
{
  /// <summary>
  /// All state lives on the form. feeditems and m_recent_files are replaced wholesale by their
  /// loaders, and the click handlers index into whichever list is current.
  /// </summary>
  public class RhinoGoldStartDlg : Form
  {
    /// <summary>
    /// Command-line arguments; only the first element is used, as the value Load hands to
    /// RunExternalProgram.
    /// </summary>
    readonly string[] m_args;
    /// <summary>
    /// Auto-close counter, raised by 100 on every timer1 tick and never reset.
    /// </summary>
    int m_progress = 0;
    /// <summary>
    /// Close threshold for m_progress: 8000 normally, 16000 after the mouse moves over the form.
    /// </summary>
    int timeout = 0;
    /// <summary>
    /// News entries in feed order; FillLabels shows the first seven and linkL_News_LinkClicked
    /// searches it by title or date text.
    /// </summary>
    List<RssNews> feeditems;

    /// <summary>
    /// Countdown spinner created by timer1_Tick on the tick where m_progress reaches 1000; null
    /// until then, which is why the tick checks it.
    /// </summary>
    CircularProgress circularProgressTimeout;
    /// <summary>
    /// Registry recent-file paths with missing files removed; on-screen slot N and
    /// pictureRecentN_Click both use index N-1 of this list.
    /// </summary>
    List<string> m_recent_files;


    /// <summary>
    /// BuildNewsFeedList runs synchronously here, so construction waits until the download finishes
    /// or fails. CheckRhinoStart has no try around it, so a registry exception leaves the
    /// constructor.
    /// </summary>
    public RhinoGoldStartDlg(string[] args)
    {
      InitializeComponent();

      BuildNewsFeedList();
      timeout = 8000;
      CheckRhinoStart();

      m_args = args;

      // Blanks all fourteen news title and date labels, so no designer placeholder ("News",
      // "Date") shows in slots that FillLabels leaves unfilled.
      linkL_Extra1.Text = string.Empty;
      linkL_Extra2.Text = string.Empty;
      linkL_Extra3.Text = string.Empty;
      labelLinkExtra1_up.Text = string.Empty;
      labelLinkExtra2_up.Text = string.Empty;
      labelLinkExtra3_up.Text = string.Empty;
      linkLInstallExtra.Text = string.Empty;
      linkLTrainingExtra.Text = string.Empty;
      linkLBlogExtra.Text = string.Empty;
      linkLiNativeExtra.Text = string.Empty;
      linkLInstallUp.Text = string.Empty;
      linkLTrainingUp.Text = string.Empty;
      linkLBlogUp.Text = string.Empty;
      linkLiNativeUp.Text = string.Empty;

      // Title links get this olive tone; the date labels keep the designer's Silver.
      Color linkColor = Color.FromArgb(157, 159, 86);
      linkL_Extra1.LinkColor = linkColor;
      linkL_Extra2.LinkColor = linkColor;
      linkL_Extra3.LinkColor = linkColor;
      linkLInstallExtra.LinkColor = linkColor;
      linkLTrainingExtra.LinkColor = linkColor;
      linkLBlogExtra.LinkColor = linkColor;
      linkLiNativeExtra.LinkColor = linkColor;

      string copywrite = string.Format(ImageResources.StartUp_Copyright, DateTime.Now.Year);
      labelCopyright.Text = copywrite;
    }

    /// <summary>
    /// Returns up to ten paths from the Startup key's values File1 to File9, then FileA, in that
    /// order, skipping absent values. If both the 5.0 and 6.0 keys exist, the 6.0 key is used
    /// because it is assigned last. files is assigned before the try, so callers always get a list.
    /// Any exception is swallowed, and the entries read so far are kept.
    /// </summary>
    public static void LoadRecentFiles(out List<string> files)
    {
      files = new List<string>();
      try
      {
        RegistryKey rkLocal = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\TelteRa\Rhinoceros\5.0\Startup");
        RegistryKey rkLocal2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\TelteRa\Rhinoceros\6.0\Startup");

        RegistryKey key = null;

        // Returning here leaves files empty but not null.
        if (rkLocal == null && rkLocal2 == null)
          return;

        if (rkLocal != null)
        {
          key = rkLocal;
        }
        if (rkLocal2 != null)
        {
          key = rkLocal2;
        }

        var valueFile1 = key.GetValue("File1");
        if (valueFile1 != null)
        {
          files.Add(valueFile1.ToString());
        }

        var valueFile2 = key.GetValue("File2");
        if (valueFile2 != null)
        {
          files.Add(valueFile2.ToString());
        }

        var valueFile3 = key.GetValue("File3");
        if (valueFile3 != null)
        {
          files.Add(valueFile3.ToString());
        }

        var valueFile4 = key.GetValue("File4");
        if (valueFile4 != null)
        {
          files.Add(valueFile4.ToString());
        }

        var valueFile5 = key.GetValue("File5");
        if (valueFile5 != null)
        {
          files.Add(valueFile5.ToString());
        }

        var valueFile6 = key.GetValue("File6");
        if (valueFile6 != null)
        {
          files.Add(valueFile6.ToString());
        }

        var valueFile7 = key.GetValue("File7");
        if (valueFile7 != null)
        {
          files.Add(valueFile7.ToString());
        }

        var valueFile8 = key.GetValue("File8");
        if (valueFile8 != null)
        {
          files.Add(valueFile8.ToString());
        }

        var valueFile9 = key.GetValue("File9");
        if (valueFile9 != null)
        {
          files.Add(valueFile9.ToString());
        }

        var valueFileA = key.GetValue("FileA");
        if (valueFileA != null)
        {
          files.Add(valueFileA.ToString());
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Reports only whether the SR0 subkey opens for reading under the current user; the three
    /// caught exceptions count as not installed.
    /// </summary>
    public bool IsRhinoGold4Installed()
    {
      const string subKey = @"SOFTWARE\TelteRa\Rhinoceros\6.0\Install\SR0";
      const string keyName = "SRC";
      RegistryKey key = null;
      try
      {
        key = Registry.CurrentUser.OpenSubKey(subKey, false);
      }
      catch (ArgumentNullException) { }
      catch (ObjectDisposedException) { }
      catch (System.Security.SecurityException) { }

      if (key != null)
      {
        var src = key.GetValue(keyName, "").ToString();
      }


      return key != null;
    }

    /// <summary>
    /// Opens SR0 writable and stores SRC as DWORD 1 for true or -1 for false; -1 written as a DWord
    /// is stored as 0xFFFFFFFF. Returns false without writing when the key cannot be opened.
    /// Exceptions from SetValue are not caught here.
    /// </summary>
    public bool SetDefaultRhinoGold4(bool valor)
    {
      const string subKey = @"SOFTWARE\TelteRa\Rhinoceros\6.0\Install\SR0";
      const string keyName = "SRC";
      RegistryKey key = null;
      try
      {
        key = Registry.CurrentUser.OpenSubKey(subKey, true);
      }
      catch (ArgumentNullException) { }
      catch (ObjectDisposedException) { }
      catch (System.Security.SecurityException) { }

      if (key != null)
      {
        if (valor)
        {
          key.SetValue(keyName, 0x01, RegistryValueKind.DWord);
        }
        else
        {
          key.SetValue(keyName, -0x01, RegistryValueKind.DWord);
        }

      }

      return key != null;
    }

    /// <summary>
    /// Works like SetDefaultRhinoGold4 but on the SR1 subkey. Load calls the two as a pair, so SR0
    /// gets -1 and SR1 gets 1.
    /// </summary>
    public bool SetDefaultRhinoGold5(bool valor)
    {
      const string subKey = @"SOFTWARE\TelteRa\Rhinoceros\6.0\Install\SR1";
      const string keyName = "SRC";
      RegistryKey key = null;
      try
      {
        key = Registry.CurrentUser.OpenSubKey(subKey, true);
      }
      catch (ArgumentNullException) { }
      catch (ObjectDisposedException) { }
      catch (System.Security.SecurityException) { }

      if (key != null)
      {
        if (valor)
        {
          key.SetValue(keyName, 0x01, RegistryValueKind.DWord);
        }
        else
        {
          key.SetValue(keyName, -0x01, RegistryValueKind.DWord);
        }

      }

      return key != null;
    }


    /// <summary>
    /// Reads InstallPath from the plain 6.0 key first, then from the Wow6432Node copy. Returns null
    /// if neither has the value or any exception occurs; Load skips its install-folder step on
    /// null.
    /// </summary>
    private string GetRhinoInstallPath()
    {

      try
      {
        RegistryKey rkLocal = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\TelteRa\Rhinoceros\6.0");
        if (rkLocal != null)
        {
          var key = rkLocal.GetValue("InstallPath");
          if (key != null)
          {
            return key.ToString();
          }
        }

        RegistryKey rkLocalWow = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\TelteRa\Rhinoceros\6.0");

        if (rkLocalWow != null)
        {
          var key = rkLocalWow.GetValue("InstallPath");
          if (key != null)
          {
            return key.ToString();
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
    /// Downloads the feed and builds one RssNews per entry element. feeditems is replaced with a
    /// new list before the try, so a failed download leaves it empty rather than null. Called from
    /// the constructor and again on the BackgroundWorker thread.
    /// </summary>
    private void BuildNewsFeedList()
    {
      feeditems = new List<RssNews>();

      try
      {
        var wc = new WebClient();
        var feedXML = wc.DownloadString("https://www.vendor.example/blog/news");
        var doc = XDocument.Parse(feedXML);
        foreach (var element in doc.Descendants("entry"))
        {
          var news = new RssNews();

          var titulo = element.Element("title");
          if (titulo != null)
          {
            // ToString returns the element's markup, not its value; the Remove calls below strip
            // the tags by length.
            news.Title = titulo.ToString();
          }

          // Example: "<title>New release</title>" loses the 7-character "<title>" and the
          // 8-character "</title>", leaving "New release", which is then upper-cased. Any
          // exception in this loop jumps to the catch and ends it, keeping the entries already
          // added.
          news.Title = news.Title.Remove(0, 7);
          news.Title = news.Title.Remove(news.Title.Length - 8, 8);
          news.Title = news.Title.ToUpper();


          var linkP = element.Element("linkP");
          if (linkP != null)
          {
            news.Link = linkP.ToString();
          }
          // Same tag stripping for linkP: "<linkP>" is 7 characters and "</linkP>" is 8.
          news.Link = news.Link.Remove(0, 7);
          news.Link = news.Link.Remove(news.Link.Length - 8, 8);

          // The published tags are removed by Replace rather than by length. An unparsable date
          // falls back to the current time, while a missing published element throws and ends the
          // loop.
          if (DateTime.TryParse(element.Element("published").ToString().Replace("<published>", "").Replace("</published>", ""), out DateTime pubDateAux))
          {
            news.Date = pubDateAux;
          }
          else
          {
            news.Date = DateTime.Now;
          }

          feeditems.Add(news);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Fills seven fixed title/date label pairs from the first seven entries, then shows
    /// panelExtra. Slots beyond the list count stay as the constructor blanked them. Any exception
    /// is swallowed, and if it happens before the last step the panel stays hidden.
    /// </summary>
    private void FillLabels()
    {
      try
      {
        // Each check is independent: with three entries, the first three pairs are filled and the
        // other four stay empty.
        if (feeditems.Count > 0)
        {
          linkL_Extra1.Text = feeditems[0].Title;
          linkL_Extra1.Visible = true;
          labelLinkExtra1_up.Text = feeditems[0].Date.ToLongDateString();
          labelLinkExtra1_up.Visible = true;
        }
        if (feeditems.Count > 1)
        {
          linkL_Extra2.Text = feeditems[1].Title;
          linkL_Extra2.Visible = true;
          labelLinkExtra2_up.Text = feeditems[1].Date.ToLongDateString();
          labelLinkExtra2_up.Visible = true;
        }
        if (feeditems.Count > 2)
        {
          linkL_Extra3.Text = feeditems[2].Title;
          linkL_Extra3.Visible = true;
          labelLinkExtra3_up.Text = feeditems[2].Date.ToLongDateString();
          labelLinkExtra3_up.Visible = true;
        }
        if (feeditems.Count > 3)
        {
          linkLInstallExtra.Text = feeditems[3].Title;
          linkLInstallExtra.Visible = true;
          linkLInstallUp.Text = feeditems[3].Date.ToLongDateString();
          linkLInstallUp.Visible = true;
        }
        if (feeditems.Count > 4)
        {
          linkLTrainingExtra.Text = feeditems[4].Title;
          linkLTrainingExtra.Visible = true;
          linkLTrainingUp.Text = feeditems[4].Date.ToLongDateString();
          linkLTrainingUp.Visible = true;
        }
        if (feeditems.Count > 5)
        {
          linkLBlogExtra.Text = feeditems[5].Title;
          linkLBlogExtra.Visible = true;
          linkLBlogUp.Text = feeditems[5].Date.ToLongDateString();
          linkLBlogUp.Visible = true;
        }
        if (feeditems.Count > 6)
        {
          linkLiNativeExtra.Text = feeditems[6].Title;
          linkLiNativeExtra.Visible = true;
          linkLiNativeUp.Text = feeditems[6].Date.ToLongDateString();
          linkLiNativeUp.Visible = true;
        }



        panelExtra.Visible = true;
      }
      catch (Exception)
      {
      }

    }

    /// <summary>
    /// Runs once before the form is first shown. The worker and timer are started before the
    /// install-folder step, which can close the form through RunExternalProgram.
    /// </summary>
    private void RhinoGoldStartDlg_Load(object sender, EventArgs e)
    {
      string guid = AppEnvironment.GetRhinoGuid();
      // The GUID label is shown only when AppEnvironment returns a non-empty value, formatted
      // upper-case through the Language resource.
      if (!string.IsNullOrEmpty(guid))
      {
        labelGuid.Text = string.Format(ImageResources.Language, guid.ToUpper());
        labelGuid.Visible = true;
      }

      // When the SR0 key exists, SR0's SRC becomes -1 and SR1's becomes 1. If SR1 is absent, the
      // second call just returns false.
      if (IsRhinoGold4Installed())
      {
        SetDefaultRhinoGold4(false);
        SetDefaultRhinoGold5(true);
      }


      labelCopyright.Text = string.Format(ImageResources.Version_X, labelCopyright.Text, AppEnvironment.RhinoBuildNumber());

      if (ModifierKeys == Keys.Shift)
      {
        DialogResult dr = MessageBox.Show(new Form { TopMost = true }, ImageResources.Do_you_want_to_reset_the_RhinoGold_UI_, ImageResources.RhinoGold_5, MessageBoxButtons.YesNo);
      }

      // Starts a second download of the feed off the UI thread; its completion handler refills the
      // labels and loads recent files.
      backgroundWorker1.RunWorkerAsync();

      timer1.Enabled = true;
      Visible = true;
      // Fills the labels from the list the constructor already downloaded, so news appears before
      // the worker finishes.
      FillLabels();

      string dropBoxLocation = GetRhinoInstallPath();
      string rhinoStart = string.Empty;
      // Only the first command-line argument is used; with none, nothing is handed to
      // RunExternalProgram.
      if ((m_args != null) && (m_args.Length > 0))
      {
        rhinoStart = m_args[0];
      }

      bool rhinoStartValid = false;
      if (dropBoxLocation != null)
      {
        var jsonFile1 = Path.Combine(dropBoxLocation, "dropbox.json");
        var jsonFile2 = Path.Combine(dropBoxLocation, "info.json");
        var d1 = File.Exists(jsonFile1);
        var d2 = File.Exists(jsonFile2);
        // With neither JSON file present, a message is shown and rhinoStartValid is set, which
        // skips the launch block below.
        if (!d1 && !d2)
        {
          DialogResult rslt = MessageBox.Show(ImageResources.Install_directory_cannot_be_dropbox, ImageResources.RhinoGold_5);
          rhinoStartValid = true;
        }
        if (!rhinoStartValid)
        {
          string dropboxApp = string.Empty;
          // When both files exist, dropbox.json is used because it is checked last.
          if (d2)
          {
            dropboxApp = jsonFile2;
          }
          if (d1)
          {
            dropboxApp = jsonFile1;
          }
          // The chosen JSON file becomes the process file name, with " /stoppers" as its argument
          // string.
          var process = new Process { StartInfo = { FileName = dropboxApp } };
          process.StartInfo.Arguments = " /stoppers";

          // RunExternalProgram stores the argument and closes the form before the process below is
          // started.
          if (!string.IsNullOrEmpty(rhinoStart))
          {
            RunExternalProgram(rhinoStart);
          }
          process.Start();
        }
      }
    }

    /// <summary>
    /// Handles Click for the seven news title links. An entry matches when its Title equals the
    /// link text or its Date.ToString() does. Every matching entry whose Link parses as an absolute
    /// http or https URI is opened, and the form closes whether or not anything matched.
    /// </summary>
    private void linkL_News_LinkClicked(object sender, EventArgs e)
    {
      var link = (LinkLabel)sender;
      if (link == null)
        return;

      foreach (var item in feeditems)
      {
        if (item.Title == link.Text || item.Date.ToString() == link.Text)
        {
          Uri uri;
          if (Uri.TryCreate(item.Link, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
          {
            Process.Start(item.Link);
          }
        }
      }
      Close();
    }



    /// <summary>
    /// The hover handlers for the four left buttons, buttonPaneInstall and the icon buttons swap
    /// between normal and hover background images; each Leave restores the image its Enter
    /// replaced.
    /// </summary>
    private void startLabel_MouseEnter(object sender, EventArgs e)
    {
      btn_L1.BackgroundImage = ImageResources.startup_rg60_optionsbg_hover2;
    }

    private void startLabel_MouseLeave(object sender, EventArgs e)
    {
      btn_L1.BackgroundImage = ImageResources.startup_rg60_optionsbg_normal;
    }

    private void gettingStartedLabel_MouseEnter(object sender, EventArgs e)
    {
      btn_L2.BackgroundImage = ImageResources.startup_rg60_optionsbg_hover2;
    }

    private void gettingStartedLabel_MouseLeave(object sender, EventArgs e)
    {
      btn_L2.BackgroundImage = ImageResources.startup_rg60_optionsbg_normal;

    }

    private void rhinoLabel_MouseEnter(object sender, EventArgs e)
    {
      btn_L3.BackgroundImage = ImageResources.startup_rg60_optionsbg_hover2;
    }

    private void rhinoLabel_MouseLeave(object sender, EventArgs e)
    {
      btn_L3.BackgroundImage = ImageResources.startup_rg60_optionsbg_normal;

    }

    private void training_MouseEnter(object sender, EventArgs e)
    {
      button1.BackgroundImage = ImageResources.startup_rg60_optionsbg_hover2;
    }

    private void training_MouseLeave(object sender, EventArgs e)
    {
      button1.BackgroundImage = ImageResources.startup_rg60_optionsbg_normal;

    }

    /// <summary>
    /// These click handlers open fixed web addresses through Process.Start. The designer wires
    /// several buttons to them under other names, for example button1 ("Training") to
    /// buttonInstall_Click and buttonVimeo to blogbutton_Click.
    /// </summary>
    private void facebookbutton_Click(object sender, EventArgs e)
    {
      var proc = Process.Start("https://www.facebook.com/examplevendor");
    }

    private void twbutton_Click(object sender, EventArgs e)
    {
      Process.Start("https://twitter.com/ExampleVendor");
    }

    private void buttonInstall_Click(object sender, EventArgs e)
    {
      var proc = Process.Start("https://www.vendor.example/press");
    }

    private void esPaneButton_Click(object sender, EventArgs e)
    {
      var proc = Process.Start("https://www.vendor.example/blog/getting-started");
    }

    private void lbOpen_Click(object sender, EventArgs e)
    {
      var proc = Process.Start("https://www.vendor.example/blog/getting-started");
    }

    private void labelOpen_Click(object sender, EventArgs e)
    {
      var proc = Process.Start("https://www.vendor.example/community");
    }

    private void youtubebutton_Click(object sender, EventArgs e)
    {
      var proc = Process.Start("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
    }

    private void blogbutton_Click(object sender, EventArgs e)
    {
      var proc = Process.Start("https://www.vendor.example/blog/news");
    }

    private void lbInstallSupport_Click(object sender, EventArgs e)
    {
      Process.Start("https://www.vendor.example/support");
    }

    /// <summary>
    /// Wired to the form's MouseMove, not to a mouse-down event. Each move over the form sets the
    /// limit to 16000; at m_progress 5000, for example, the form then closes after passing 16000
    /// instead of 8000.
    /// </summary>
    private void mouseDown(object sender, MouseEventArgs e)
    {
      timeout = 16000;
    }

    /// <summary>
    /// Restores the normal limit; if m_progress already exceeds 8000, the next tick closes the
    /// form.
    /// </summary>
    private void mouseLeave(object sender, EventArgs e)
    {
      timeout = 8000;
    }

    /// <summary>
    /// Stores the file name under SOFTWARE\TelteRa through AppEnvironment, then closes this window.
    /// </summary>
    void RunExternalProgram(String filename)
    {
      // Called from Load with the first command-line argument and from the recent-file picture
      // clicks.
      AppEnvironment.SetNewRegkey(@"SOFTWARE\TelteRa", filename);

      Close();
    }

    /// <summary>
    /// Writes a string value into the same current-user key that RunExternalProgram passes to
    /// AppEnvironment, opened for writing. Nothing happens if the key does not exist.
    /// </summary>
    private void CheckRhinoStart()
    {
      RegistryKey key = null;
      key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TelteRa", true);
      if (key != null)
      {
        key.SetValue("Elvidex", "Elvidex", RegistryValueKind.String);
        key.Close();
      }
    }

    /// <summary>
    /// Runs on a worker thread and only replaces feeditems; it touches no controls.
    /// </summary>
    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
      BuildNewsFeedList();
    }

    /// <summary>
    /// Raised on the UI thread after DoWork, so control updates are allowed here. Labels are
    /// refilled from the newly downloaded list, then recent files are loaded.
    /// </summary>
    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      FillLabels();
      LoadRecentFilesAfterWork();
    }

    private void RhinoGoldStartDlg_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        Close();
      }
    }

    /// <summary>
    /// Repaints so the stretched background image follows the new size.
    /// </summary>
    private void RhinoGoldStartDlg_Resize(object sender, EventArgs e)
    {
      Invalidate();
    }

    /// <summary>
    /// Clicking the bare form surface, outside any child control, closes it.
    /// </summary>
    private void RhinoGoldStartDlg_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// m_progress is checked before the 100 is added, so with timeout 8000 the form closes on the
    /// 82nd tick, when m_progress is 8100. On the 10th tick m_progress reaches exactly 1000 and the
    /// spinner is created, with its left edge 30 pixels left of the form's centre. From the 11th
    /// tick on, its Value also advances by 100.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
      if (m_progress > timeout)
      {
        Close();
      }
      m_progress += 100;
      if (circularProgressTimeout != null)
      {
        circularProgressTimeout.Value += 100;
      }
      if (m_progress == 1000)
      {
        circularProgressTimeout = new CircularProgress { Left = Width / 2 - 30 };
        circularProgressTimeout.Top = 80;
        circularProgressTimeout.BackColor = Color.Transparent;
        circularProgressTimeout.Size = new Size(30, 30);
        circularProgressTimeout.Name = "circularProgressTimeout";
        circularProgressTimeout.IsRunning = true;
        circularProgressTimeout.Visible = true;
        circularProgressTimeout.ProgressColor = Color.White;
        circularProgressTimeout.ProgressTextVisible = true;
        circularProgressTimeout.ProgressTextColor = Color.White;
        circularProgressTimeout.FocusCuesEnabled = false;
        Controls.Add(circularProgressTimeout);
      }
    }

    /// <summary>
    /// Loads registry recent files, drops paths that no longer exist on disk, and shows the first
    /// six remaining entries in fixed slots.
    /// </summary>
    private void LoadRecentFilesAfterWork()
    {
      m_recent_files = new List<string>();
      LoadRecentFiles(out m_recent_files);
      int i = 0;
      // Removing at i and then decrementing keeps i on the element that slid into that position.
      // Example: [missing, b] removes index 0, i goes to -1 and back to 0, and b is checked next.
      while (i < m_recent_files.Count)
      {
        if (!File.Exists(m_recent_files[i]))
        {
          m_recent_files.RemoveAt(i);
          i--;
        }
        i++;
      }

      // Each slot shows list entry N only if RecentFileObject reports it valid. An invalid entry
      // leaves its slot hidden and does not shift later entries, and the Recent Files title
      // appears only when the first entry is valid.
      if (m_recent_files.Count > 0)
      {
        var recent = new RecentFileObject(m_recent_files[0]);
        if (recent.IsValid)
        {
          linkLRecentTitle.Visible = true;
          linkRecent1.Visible = true;
          pictureRecent1.Visible = true;
          linkRecent1.Text = recent.FileName;
          pictureRecent1.BackgroundImage = recent.PreviewImage;
        }
      }
      if (m_recent_files.Count > 1)
      {
        var recent = new RecentFileObject(m_recent_files[1]);
        if (recent.IsValid)
        {
          linkRecent2.Visible = true;
          pictureRecent2.Visible = true;
          linkRecent2.Text = recent.FileName;
          pictureRecent2.BackgroundImage = recent.PreviewImage;
        }
      }
      if (m_recent_files.Count > 2)
      {
        var recent = new RecentFileObject(m_recent_files[2]);
        if (recent.IsValid)
        {
          linkRecent3.Visible = true;
          pictureRecent3.Visible = true;
          linkRecent3.Text = recent.FileName;
          pictureRecent3.BackgroundImage = recent.PreviewImage;
        }
      }
      if (m_recent_files.Count > 3)
      {
        var recent = new RecentFileObject(m_recent_files[3]);
        if (recent.IsValid)
        {
          linkRecent4.Visible = true;
          pictureRecent4.Visible = true;
          linkRecent4.Text = recent.FileName;
          pictureRecent4.BackgroundImage = recent.PreviewImage;
        }
      }
      if (m_recent_files.Count > 4)
      {
        var recent = new RecentFileObject(m_recent_files[4]);
        if (recent.IsValid)
        {
          linkRecent5.Visible = true;
          pictureRecent5.Visible = true;
          linkRecent5.Text = recent.FileName;
          pictureRecent5.BackgroundImage = recent.PreviewImage;
        }
      }
      if (m_recent_files.Count > 5)
      {
        var recent = new RecentFileObject(m_recent_files[5]);
        if (recent.IsValid)
        {
          linkRecent6.Visible = true;
          pictureRecent6.Visible = true;
          linkRecent6.Text = recent.FileName;
          pictureRecent6.BackgroundImage = recent.PreviewImage;
        }
      }
    }

    /// <summary>
    /// Picture N opens entry N-1 of the filtered list. Pictures start hidden and are shown only
    /// when that entry exists, so the index is in range whenever they can be clicked.
    /// </summary>
    private void pictureRecent1_Click(object sender, EventArgs e)
    {
      RunExternalProgram(m_recent_files[0]);
    }

    private void pictureRecent2_Click(object sender, EventArgs e)
    {
      RunExternalProgram(m_recent_files[1]);
    }

    private void pictureRecent3_Click(object sender, EventArgs e)
    {
      RunExternalProgram(m_recent_files[2]);
    }

    private void pictureRecent4_Click(object sender, EventArgs e)
    {
      RunExternalProgram(m_recent_files[3]);
    }

    private void pictureRecent5_Click(object sender, EventArgs e)
    {
      RunExternalProgram(m_recent_files[4]);
    }

    private void pictureRecent6_Click(object sender, EventArgs e)
    {
      RunExternalProgram(m_recent_files[5]);
    }

    private void buttonYoutube_MouseEnter(object sender, EventArgs e)
    {
      buttonYoutube.BackgroundImage = ImageResources.logo_youtube_hover;
    }

    private void buttonYoutube_MouseLeave(object sender, EventArgs e)
    {
      buttonYoutube.BackgroundImage = ImageResources.logo_youtube_normal;
    }

    private void buttonBlog_MouseEnter(object sender, EventArgs e)
    {
      buttonBlog.BackgroundImage = ImageResources.logo_blog_hover;
    }

    private void buttonBlog_MouseLeave(object sender, EventArgs e)
    {
      buttonBlog.BackgroundImage = ImageResources.logo_blog_normal;
    }

    private void buttonVimeo_MouseEnter(object sender, EventArgs e)
    {
      buttonVimeo.BackgroundImage = ImageResources.logo_vimeo_hover;
    }

    private void buttonVimeo_MouseLeave(object sender, EventArgs e)
    {
      buttonVimeo.BackgroundImage = ImageResources.logo_vimeo_normal;
    }

    private void buttonPaneInstall_MouseLeave(object sender, EventArgs e)
    {
      buttonPaneInstall.BackgroundImage = ImageResources.startup_rg60_optionsbg_normal;
    }

    private void buttonPaneInstall_MouseEnter(object sender, EventArgs e)
    {
      buttonPaneInstall.BackgroundImage = ImageResources.startup_rg60_optionsbg_hover2;
    }

    private void buttonFacebook_MouseEnter(object sender, EventArgs e)
    {
      buttonFacebook.BackgroundImage = ImageResources.logo_facebook_hover;
    }

    private void buttonFacebook_MouseLeave(object sender, EventArgs e)
    {
      buttonFacebook.BackgroundImage = ImageResources.logo_facebook_normal;
    }

    private void buttonTwitter_MouseEnter(object sender, EventArgs e)
    {
      buttonTwitter.BackgroundImage = ImageResources.logo_twitter_hover;
    }

    private void buttonTwitter_MouseLeave(object sender, EventArgs e)
    {
      buttonTwitter.BackgroundImage = ImageResources.logo_twitter_normal;
    }

    /// <summary>
    /// Disposes the designer container, which holds timer1; child controls are released by
    /// base.Dispose through the Controls collection.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-created container; only timer1 is added to it.
    /// </summary>
    private IContainer components;
    private Label labelCopyright;
    private Label labelVersion;
    private LinkLabel linkL_Extra1;
    private Timer timer1;
    private Panel panelExtra;
    private LinkLabel linkLSpacer7;
    private LinkLabel linkLiNativeUp;
    private LinkLabel linkLiNativeExtra;
    private LinkLabel linkLSpacer6;
    private LinkLabel linkLBlogUp;
    private LinkLabel linkLBlogExtra;
    private LinkLabel linkLSpacer5;
    private LinkLabel linkLTrainingUp;
    private LinkLabel linkLTrainingExtra;
    private LinkLabel linkLSpacer4;
    private LinkLabel linkLInstallUp;
    private LinkLabel linkLInstallExtra;
    private LinkLabel linkLSpacer3;
    private LinkLabel labelLinkExtra3_up;
    private LinkLabel linkL_Extra3;
    private LinkLabel linkLSpacer2;
    private LinkLabel labelLinkExtra2_up;
    private LinkLabel linkL_Extra2;
    private LinkLabel linkLSpacer1;
    private LinkLabel labelLinkExtra1_up;
    private Button btn_L1;
    private Button button1;
    private Button btn_L3;
    private Button btn_L2;
    private Button buttonFacebook;
    private Button buttonTwitter;
    private Button buttonYoutube;
    private Button buttonBlog;
    private BackgroundWorker backgroundWorker1;
    private LinkLabel linkLNewsTitle;
    private PictureBox pictureRecent1;
    private PictureBox pictureRecent2;
    private PictureBox pictureRecent3;
    private PictureBox pictureRecent6;
    private PictureBox pictureRecent5;
    private PictureBox pictureRecent4;
    private LinkLabel linkRecent1;
    private LinkLabel linkLRecentTitle;
    private LinkLabel linkRecent2;
    private LinkLabel linkRecent3;
    private LinkLabel linkRecent4;
    private LinkLabel linkRecent5;
    private LinkLabel linkRecent6;
    private LinkLabel linkLStartTitle;
    private Button buttonPaneInstall;
    private Button buttonVimeo;
    private LabelX labelGuid;

    /// <summary>
    /// Designer layout for a fixed 1280x720 borderless form centred on screen. It also wires the
    /// events the code depends on: Load, Click, KeyDown, MouseMove to mouseDown, MouseLeave to
    /// mouseLeave, the timer's Tick, the worker's DoWork and RunWorkerCompleted, and Click on the
    /// seven news title links to linkL_News_LinkClicked. The news labels are docked Top inside
    /// panelExtra; the last one added, linkL_Extra1, sits at the top.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RhinoGoldStartDlg));
      this.labelCopyright = new System.Windows.Forms.Label();
      this.linkL_Extra1 = new System.Windows.Forms.LinkLabel();
      this.labelVersion = new System.Windows.Forms.Label();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.panelExtra = new System.Windows.Forms.Panel();
      this.linkLSpacer7 = new System.Windows.Forms.LinkLabel();
      this.linkLiNativeUp = new System.Windows.Forms.LinkLabel();
      this.linkLiNativeExtra = new System.Windows.Forms.LinkLabel();
      this.linkLSpacer6 = new System.Windows.Forms.LinkLabel();
      this.linkLBlogUp = new System.Windows.Forms.LinkLabel();
      this.linkLBlogExtra = new System.Windows.Forms.LinkLabel();
      this.linkLSpacer5 = new System.Windows.Forms.LinkLabel();
      this.linkLTrainingUp = new System.Windows.Forms.LinkLabel();
      this.linkLTrainingExtra = new System.Windows.Forms.LinkLabel();
      this.linkLSpacer4 = new System.Windows.Forms.LinkLabel();
      this.linkLInstallUp = new System.Windows.Forms.LinkLabel();
      this.linkLInstallExtra = new System.Windows.Forms.LinkLabel();
      this.linkLSpacer3 = new System.Windows.Forms.LinkLabel();
      this.labelLinkExtra3_up = new System.Windows.Forms.LinkLabel();
      this.linkL_Extra3 = new System.Windows.Forms.LinkLabel();
      this.linkLSpacer2 = new System.Windows.Forms.LinkLabel();
      this.labelLinkExtra2_up = new System.Windows.Forms.LinkLabel();
      this.linkL_Extra2 = new System.Windows.Forms.LinkLabel();
      this.linkLSpacer1 = new System.Windows.Forms.LinkLabel();
      this.labelLinkExtra1_up = new System.Windows.Forms.LinkLabel();
      this.btn_L1 = new System.Windows.Forms.Button();
      this.button1 = new System.Windows.Forms.Button();
      this.btn_L3 = new System.Windows.Forms.Button();
      this.btn_L2 = new System.Windows.Forms.Button();
      this.buttonFacebook = new System.Windows.Forms.Button();
      this.buttonTwitter = new System.Windows.Forms.Button();
      this.buttonYoutube = new System.Windows.Forms.Button();
      this.buttonBlog = new System.Windows.Forms.Button();
      this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
      this.linkLNewsTitle = new System.Windows.Forms.LinkLabel();
      this.pictureRecent1 = new System.Windows.Forms.PictureBox();
      this.pictureRecent2 = new System.Windows.Forms.PictureBox();
      this.pictureRecent3 = new System.Windows.Forms.PictureBox();
      this.pictureRecent6 = new System.Windows.Forms.PictureBox();
      this.pictureRecent5 = new System.Windows.Forms.PictureBox();
      this.pictureRecent4 = new System.Windows.Forms.PictureBox();
      this.linkRecent1 = new System.Windows.Forms.LinkLabel();
      this.linkLRecentTitle = new System.Windows.Forms.LinkLabel();
      this.linkRecent2 = new System.Windows.Forms.LinkLabel();
      this.linkRecent3 = new System.Windows.Forms.LinkLabel();
      this.linkRecent4 = new System.Windows.Forms.LinkLabel();
      this.linkRecent5 = new System.Windows.Forms.LinkLabel();
      this.linkRecent6 = new System.Windows.Forms.LinkLabel();
      this.linkLStartTitle = new System.Windows.Forms.LinkLabel();
      this.buttonPaneInstall = new System.Windows.Forms.Button();
      this.buttonVimeo = new System.Windows.Forms.Button();
      this.labelGuid = new DevComponents.DotNetBar.LabelX();
      this.panelExtra.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecent1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecent2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecent3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecent6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecent5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecent4)).BeginInit();
      this.SuspendLayout();
      // 
      // labelCopyright
      // 
      this.labelCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.labelCopyright.BackColor = System.Drawing.Color.Transparent;
      this.labelCopyright.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelCopyright.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
      this.labelCopyright.Location = new System.Drawing.Point(80, 690);
      this.labelCopyright.Name = "labelCopyright";
      this.labelCopyright.Size = new System.Drawing.Size(1146, 23);
      this.labelCopyright.TabIndex = 3;
      this.labelCopyright.Text = "Copyright";
      this.labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // linkL_Extra1
      // 
      this.linkL_Extra1.BackColor = System.Drawing.Color.Transparent;
      this.linkL_Extra1.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkL_Extra1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkL_Extra1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkL_Extra1.LinkColor = System.Drawing.Color.White;
      this.linkL_Extra1.Location = new System.Drawing.Point(0, 0);
      this.linkL_Extra1.Name = "linkL_Extra1";
      this.linkL_Extra1.Size = new System.Drawing.Size(237, 19);
      this.linkL_Extra1.TabIndex = 0;
      this.linkL_Extra1.TabStop = true;
      this.linkL_Extra1.Text = "News";
      this.linkL_Extra1.Click += new System.EventHandler(this.linkL_News_LinkClicked);
      // 
      // labelVersion
      // 
      this.labelVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.labelVersion.AutoSize = true;
      this.labelVersion.BackColor = System.Drawing.Color.Transparent;
      this.labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelVersion.Location = new System.Drawing.Point(348, -16);
      this.labelVersion.Name = "labelVersion";
      this.labelVersion.Size = new System.Drawing.Size(81, 16);
      this.labelVersion.TabIndex = 6;
      this.labelVersion.Text = "Version";
      this.labelVersion.Visible = false;
      // 
      // timer1
      // 
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // panelExtra
      // 
      this.panelExtra.BackColor = System.Drawing.Color.Transparent;
      this.panelExtra.Controls.Add(this.linkLSpacer7);
      this.panelExtra.Controls.Add(this.linkLiNativeUp);
      this.panelExtra.Controls.Add(this.linkLiNativeExtra);
      this.panelExtra.Controls.Add(this.linkLSpacer6);
      this.panelExtra.Controls.Add(this.linkLBlogUp);
      this.panelExtra.Controls.Add(this.linkLBlogExtra);
      this.panelExtra.Controls.Add(this.linkLSpacer5);
      this.panelExtra.Controls.Add(this.linkLTrainingUp);
      this.panelExtra.Controls.Add(this.linkLTrainingExtra);
      this.panelExtra.Controls.Add(this.linkLSpacer4);
      this.panelExtra.Controls.Add(this.linkLInstallUp);
      this.panelExtra.Controls.Add(this.linkLInstallExtra);
      this.panelExtra.Controls.Add(this.linkLSpacer3);
      this.panelExtra.Controls.Add(this.labelLinkExtra3_up);
      this.panelExtra.Controls.Add(this.linkL_Extra3);
      this.panelExtra.Controls.Add(this.linkLSpacer2);
      this.panelExtra.Controls.Add(this.labelLinkExtra2_up);
      this.panelExtra.Controls.Add(this.linkL_Extra2);
      this.panelExtra.Controls.Add(this.linkLSpacer1);
      this.panelExtra.Controls.Add(this.labelLinkExtra1_up);
      this.panelExtra.Controls.Add(this.linkL_Extra1);
      this.panelExtra.Location = new System.Drawing.Point(1021, 191);
      this.panelExtra.Name = "panelExtra";
      this.panelExtra.Size = new System.Drawing.Size(237, 322);
      this.panelExtra.TabIndex = 1;
      this.panelExtra.Visible = false;
      // 
      // linkLSpacer7
      // 
      this.linkLSpacer7.BackColor = System.Drawing.Color.Transparent;
      this.linkLSpacer7.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLSpacer7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLSpacer7.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLSpacer7.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.linkLSpacer7.Location = new System.Drawing.Point(0, 319);
      this.linkLSpacer7.Name = "linkLSpacer7";
      this.linkLSpacer7.Size = new System.Drawing.Size(237, 10);
      this.linkLSpacer7.TabIndex = 34;
      this.linkLSpacer7.Visible = false;
      // 
      // linkLiNativeUp
      // 
      this.linkLiNativeUp.BackColor = System.Drawing.Color.Transparent;
      this.linkLiNativeUp.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLiNativeUp.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLiNativeUp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLiNativeUp.LinkColor = System.Drawing.Color.Silver;
      this.linkLiNativeUp.Location = new System.Drawing.Point(0, 301);
      this.linkLiNativeUp.Name = "linkLiNativeUp";
      this.linkLiNativeUp.Size = new System.Drawing.Size(237, 18);
      this.linkLiNativeUp.TabIndex = 33;
      this.linkLiNativeUp.TabStop = true;
      this.linkLiNativeUp.Text = "Date";
      // 
      // linkLiNativeExtra
      // 
      this.linkLiNativeExtra.BackColor = System.Drawing.Color.Transparent;
      this.linkLiNativeExtra.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLiNativeExtra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLiNativeExtra.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLiNativeExtra.LinkColor = System.Drawing.Color.White;
      this.linkLiNativeExtra.Location = new System.Drawing.Point(0, 282);
      this.linkLiNativeExtra.Name = "linkLiNativeExtra";
      this.linkLiNativeExtra.Size = new System.Drawing.Size(237, 19);
      this.linkLiNativeExtra.TabIndex = 32;
      this.linkLiNativeExtra.TabStop = true;
      this.linkLiNativeExtra.Text = "News";
      this.linkLiNativeExtra.Click += new System.EventHandler(this.linkL_News_LinkClicked);
      // 
      // linkLSpacer6
      // 
      this.linkLSpacer6.BackColor = System.Drawing.Color.Transparent;
      this.linkLSpacer6.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLSpacer6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLSpacer6.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLSpacer6.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.linkLSpacer6.Location = new System.Drawing.Point(0, 272);
      this.linkLSpacer6.Name = "linkLSpacer6";
      this.linkLSpacer6.Size = new System.Drawing.Size(237, 10);
      this.linkLSpacer6.TabIndex = 31;
      // 
      // linkLBlogUp
      // 
      this.linkLBlogUp.BackColor = System.Drawing.Color.Transparent;
      this.linkLBlogUp.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLBlogUp.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLBlogUp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLBlogUp.LinkColor = System.Drawing.Color.Silver;
      this.linkLBlogUp.Location = new System.Drawing.Point(0, 254);
      this.linkLBlogUp.Name = "linkLBlogUp";
      this.linkLBlogUp.Size = new System.Drawing.Size(237, 18);
      this.linkLBlogUp.TabIndex = 30;
      this.linkLBlogUp.TabStop = true;
      this.linkLBlogUp.Text = "Date";
      // 
      // linkLBlogExtra
      // 
      this.linkLBlogExtra.BackColor = System.Drawing.Color.Transparent;
      this.linkLBlogExtra.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLBlogExtra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLBlogExtra.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLBlogExtra.LinkColor = System.Drawing.Color.White;
      this.linkLBlogExtra.Location = new System.Drawing.Point(0, 235);
      this.linkLBlogExtra.Name = "linkLBlogExtra";
      this.linkLBlogExtra.Size = new System.Drawing.Size(237, 19);
      this.linkLBlogExtra.TabIndex = 29;
      this.linkLBlogExtra.TabStop = true;
      this.linkLBlogExtra.Text = "News";
      this.linkLBlogExtra.Click += new System.EventHandler(this.linkL_News_LinkClicked);
      // 
      // linkLSpacer5
      // 
      this.linkLSpacer5.BackColor = System.Drawing.Color.Transparent;
      this.linkLSpacer5.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLSpacer5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLSpacer5.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLSpacer5.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.linkLSpacer5.Location = new System.Drawing.Point(0, 225);
      this.linkLSpacer5.Name = "linkLSpacer5";
      this.linkLSpacer5.Size = new System.Drawing.Size(237, 10);
      this.linkLSpacer5.TabIndex = 28;
      // 
      // linkLTrainingUp
      // 
      this.linkLTrainingUp.BackColor = System.Drawing.Color.Transparent;
      this.linkLTrainingUp.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLTrainingUp.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLTrainingUp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLTrainingUp.LinkColor = System.Drawing.Color.Silver;
      this.linkLTrainingUp.Location = new System.Drawing.Point(0, 207);
      this.linkLTrainingUp.Name = "linkLTrainingUp";
      this.linkLTrainingUp.Size = new System.Drawing.Size(237, 18);
      this.linkLTrainingUp.TabIndex = 27;
      this.linkLTrainingUp.TabStop = true;
      this.linkLTrainingUp.Text = "Date";
      // 
      // linkLTrainingExtra
      // 
      this.linkLTrainingExtra.BackColor = System.Drawing.Color.Transparent;
      this.linkLTrainingExtra.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLTrainingExtra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLTrainingExtra.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLTrainingExtra.LinkColor = System.Drawing.Color.White;
      this.linkLTrainingExtra.Location = new System.Drawing.Point(0, 188);
      this.linkLTrainingExtra.Name = "linkLTrainingExtra";
      this.linkLTrainingExtra.Size = new System.Drawing.Size(237, 19);
      this.linkLTrainingExtra.TabIndex = 26;
      this.linkLTrainingExtra.TabStop = true;
      this.linkLTrainingExtra.Text = "News";
      this.linkLTrainingExtra.Click += new System.EventHandler(this.linkL_News_LinkClicked);
      // 
      // linkLSpacer4
      // 
      this.linkLSpacer4.BackColor = System.Drawing.Color.Transparent;
      this.linkLSpacer4.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLSpacer4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLSpacer4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLSpacer4.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.linkLSpacer4.Location = new System.Drawing.Point(0, 178);
      this.linkLSpacer4.Name = "linkLSpacer4";
      this.linkLSpacer4.Size = new System.Drawing.Size(237, 10);
      this.linkLSpacer4.TabIndex = 25;
      // 
      // linkLInstallUp
      // 
      this.linkLInstallUp.BackColor = System.Drawing.Color.Transparent;
      this.linkLInstallUp.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLInstallUp.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLInstallUp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLInstallUp.LinkColor = System.Drawing.Color.Silver;
      this.linkLInstallUp.Location = new System.Drawing.Point(0, 160);
      this.linkLInstallUp.Name = "linkLInstallUp";
      this.linkLInstallUp.Size = new System.Drawing.Size(237, 18);
      this.linkLInstallUp.TabIndex = 24;
      this.linkLInstallUp.TabStop = true;
      this.linkLInstallUp.Text = "Date";
      // 
      // linkLInstallExtra
      // 
      this.linkLInstallExtra.BackColor = System.Drawing.Color.Transparent;
      this.linkLInstallExtra.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLInstallExtra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLInstallExtra.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLInstallExtra.LinkColor = System.Drawing.Color.White;
      this.linkLInstallExtra.Location = new System.Drawing.Point(0, 141);
      this.linkLInstallExtra.Name = "linkLInstallExtra";
      this.linkLInstallExtra.Size = new System.Drawing.Size(237, 19);
      this.linkLInstallExtra.TabIndex = 23;
      this.linkLInstallExtra.TabStop = true;
      this.linkLInstallExtra.Text = "News";
      this.linkLInstallExtra.Click += new System.EventHandler(this.linkL_News_LinkClicked);
      // 
      // linkLSpacer3
      // 
      this.linkLSpacer3.BackColor = System.Drawing.Color.Transparent;
      this.linkLSpacer3.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLSpacer3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLSpacer3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLSpacer3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.linkLSpacer3.Location = new System.Drawing.Point(0, 131);
      this.linkLSpacer3.Name = "linkLSpacer3";
      this.linkLSpacer3.Size = new System.Drawing.Size(237, 10);
      this.linkLSpacer3.TabIndex = 22;
      // 
      // labelLinkExtra3_up
      // 
      this.labelLinkExtra3_up.BackColor = System.Drawing.Color.Transparent;
      this.labelLinkExtra3_up.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelLinkExtra3_up.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelLinkExtra3_up.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.labelLinkExtra3_up.LinkColor = System.Drawing.Color.Silver;
      this.labelLinkExtra3_up.Location = new System.Drawing.Point(0, 113);
      this.labelLinkExtra3_up.Name = "labelLinkExtra3_up";
      this.labelLinkExtra3_up.Size = new System.Drawing.Size(237, 18);
      this.labelLinkExtra3_up.TabIndex = 21;
      this.labelLinkExtra3_up.TabStop = true;
      this.labelLinkExtra3_up.Text = "Date";
      // 
      // linkL_Extra3
      // 
      this.linkL_Extra3.BackColor = System.Drawing.Color.Transparent;
      this.linkL_Extra3.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkL_Extra3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkL_Extra3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkL_Extra3.LinkColor = System.Drawing.Color.White;
      this.linkL_Extra3.Location = new System.Drawing.Point(0, 94);
      this.linkL_Extra3.Name = "linkL_Extra3";
      this.linkL_Extra3.Size = new System.Drawing.Size(237, 19);
      this.linkL_Extra3.TabIndex = 20;
      this.linkL_Extra3.TabStop = true;
      this.linkL_Extra3.Text = "News";
      this.linkL_Extra3.Click += new System.EventHandler(this.linkL_News_LinkClicked);
      // 
      // linkLSpacer2
      // 
      this.linkLSpacer2.BackColor = System.Drawing.Color.Transparent;
      this.linkLSpacer2.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLSpacer2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLSpacer2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLSpacer2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.linkLSpacer2.Location = new System.Drawing.Point(0, 84);
      this.linkLSpacer2.Name = "linkLSpacer2";
      this.linkLSpacer2.Size = new System.Drawing.Size(237, 10);
      this.linkLSpacer2.TabIndex = 19;
      // 
      // labelLinkExtra2_up
      // 
      this.labelLinkExtra2_up.BackColor = System.Drawing.Color.Transparent;
      this.labelLinkExtra2_up.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelLinkExtra2_up.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelLinkExtra2_up.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.labelLinkExtra2_up.LinkColor = System.Drawing.Color.Silver;
      this.labelLinkExtra2_up.Location = new System.Drawing.Point(0, 66);
      this.labelLinkExtra2_up.Name = "labelLinkExtra2_up";
      this.labelLinkExtra2_up.Size = new System.Drawing.Size(237, 18);
      this.labelLinkExtra2_up.TabIndex = 18;
      this.labelLinkExtra2_up.TabStop = true;
      this.labelLinkExtra2_up.Text = "Date";
      // 
      // linkL_Extra2
      // 
      this.linkL_Extra2.BackColor = System.Drawing.Color.Transparent;
      this.linkL_Extra2.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkL_Extra2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkL_Extra2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkL_Extra2.LinkColor = System.Drawing.Color.White;
      this.linkL_Extra2.Location = new System.Drawing.Point(0, 47);
      this.linkL_Extra2.Name = "linkL_Extra2";
      this.linkL_Extra2.Size = new System.Drawing.Size(237, 19);
      this.linkL_Extra2.TabIndex = 17;
      this.linkL_Extra2.TabStop = true;
      this.linkL_Extra2.Text = "News";
      this.linkL_Extra2.Click += new System.EventHandler(this.linkL_News_LinkClicked);
      // 
      // linkLSpacer1
      // 
      this.linkLSpacer1.BackColor = System.Drawing.Color.Transparent;
      this.linkLSpacer1.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLSpacer1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLSpacer1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLSpacer1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.linkLSpacer1.Location = new System.Drawing.Point(0, 37);
      this.linkLSpacer1.Name = "linkLSpacer1";
      this.linkLSpacer1.Size = new System.Drawing.Size(237, 10);
      this.linkLSpacer1.TabIndex = 16;
      // 
      // labelLinkExtra1_up
      // 
      this.labelLinkExtra1_up.BackColor = System.Drawing.Color.Transparent;
      this.labelLinkExtra1_up.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelLinkExtra1_up.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelLinkExtra1_up.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.labelLinkExtra1_up.LinkColor = System.Drawing.Color.Silver;
      this.labelLinkExtra1_up.Location = new System.Drawing.Point(0, 19);
      this.labelLinkExtra1_up.Name = "labelLinkExtra1_up";
      this.labelLinkExtra1_up.Size = new System.Drawing.Size(237, 18);
      this.labelLinkExtra1_up.TabIndex = 15;
      this.labelLinkExtra1_up.TabStop = true;
      this.labelLinkExtra1_up.Text = "Date";
      // 
      // btn_L1
      // 
      this.btn_L1.BackColor = System.Drawing.Color.Transparent;
      this.btn_L1.BackgroundImage = ImageResources.startup_rg60_optionsbg_normal;
      this.btn_L1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btn_L1.FlatAppearance.BorderSize = 0;
      this.btn_L1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_L1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_L1.ForeColor = System.Drawing.Color.Goldenrod;
      this.btn_L1.Location = new System.Drawing.Point(59, 215);
      this.btn_L1.Name = "btn_L1";
      this.btn_L1.Size = new System.Drawing.Size(221, 37);
      this.btn_L1.TabIndex = 7;
      this.btn_L1.Text = "Start";
      this.btn_L1.UseVisualStyleBackColor = false;
      this.btn_L1.Click += new System.EventHandler(this.esPaneButton_Click);
      this.btn_L1.MouseEnter += new System.EventHandler(this.startLabel_MouseEnter);
      this.btn_L1.MouseLeave += new System.EventHandler(this.startLabel_MouseLeave);
      // 
      // button1
      // 
      this.button1.BackColor = System.Drawing.Color.Transparent;
      this.button1.BackgroundImage = ImageResources.startup_rg60_optionsbg_normal;
      this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.button1.FlatAppearance.BorderSize = 0;
      this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button1.ForeColor = System.Drawing.Color.Goldenrod;
      this.button1.Location = new System.Drawing.Point(59, 301);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(221, 37);
      this.button1.TabIndex = 12;
      this.button1.Text = "Training";
      this.button1.UseVisualStyleBackColor = false;
      this.button1.Click += new System.EventHandler(this.buttonInstall_Click);
      this.button1.MouseEnter += new System.EventHandler(this.training_MouseEnter);
      this.button1.MouseLeave += new System.EventHandler(this.training_MouseLeave);
      // 
      // btn_L3
      // 
      this.btn_L3.BackColor = System.Drawing.Color.Transparent;
      this.btn_L3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_L3.BackgroundImage")));
      this.btn_L3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btn_L3.FlatAppearance.BorderSize = 0;
      this.btn_L3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_L3.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_L3.ForeColor = System.Drawing.Color.Goldenrod;
      this.btn_L3.Location = new System.Drawing.Point(59, 387);
      this.btn_L3.Name = "btn_L3";
      this.btn_L3.Size = new System.Drawing.Size(221, 37);
      this.btn_L3.TabIndex = 11;
      this.btn_L3.Text = "Rhino";
      this.btn_L3.UseVisualStyleBackColor = false;
      this.btn_L3.Click += new System.EventHandler(this.labelOpen_Click);
      this.btn_L3.MouseEnter += new System.EventHandler(this.rhinoLabel_MouseEnter);
      this.btn_L3.MouseLeave += new System.EventHandler(this.rhinoLabel_MouseLeave);
      // 
      // btn_L2
      // 
      this.btn_L2.BackColor = System.Drawing.Color.Transparent;
      this.btn_L2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_L2.BackgroundImage")));
      this.btn_L2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btn_L2.FlatAppearance.BorderSize = 0;
      this.btn_L2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_L2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_L2.ForeColor = System.Drawing.Color.Goldenrod;
      this.btn_L2.Location = new System.Drawing.Point(59, 344);
      this.btn_L2.Name = "btn_L2";
      this.btn_L2.Size = new System.Drawing.Size(221, 37);
      this.btn_L2.TabIndex = 10;
      this.btn_L2.Text = "Getting Started";
      this.btn_L2.UseVisualStyleBackColor = false;
      this.btn_L2.Click += new System.EventHandler(this.lbOpen_Click);
      this.btn_L2.MouseEnter += new System.EventHandler(this.gettingStartedLabel_MouseEnter);
      this.btn_L2.MouseLeave += new System.EventHandler(this.gettingStartedLabel_MouseLeave);
      // 
      // buttonFacebook
      // 
      this.buttonFacebook.BackColor = System.Drawing.Color.Transparent;
      this.buttonFacebook.BackgroundImage = ImageResources.logo_facebook_normal;
      this.buttonFacebook.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.buttonFacebook.FlatAppearance.BorderSize = 0;
      this.buttonFacebook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonFacebook.Location = new System.Drawing.Point(1099, 28);
      this.buttonFacebook.Name = "buttonFacebook";
      this.buttonFacebook.Size = new System.Drawing.Size(24, 24);
      this.buttonFacebook.TabIndex = 13;
      this.buttonFacebook.UseVisualStyleBackColor = false;
      this.buttonFacebook.Click += new System.EventHandler(this.facebookbutton_Click);
      this.buttonFacebook.MouseEnter += new System.EventHandler(this.buttonFacebook_MouseEnter);
      this.buttonFacebook.MouseLeave += new System.EventHandler(this.buttonFacebook_MouseLeave);
      // 
      // buttonTwitter
      // 
      this.buttonTwitter.BackColor = System.Drawing.Color.Transparent;
      this.buttonTwitter.BackgroundImage = ImageResources.logo_twitter_normal;
      this.buttonTwitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.buttonTwitter.FlatAppearance.BorderSize = 0;
      this.buttonTwitter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonTwitter.Location = new System.Drawing.Point(1130, 28);
      this.buttonTwitter.Name = "buttonTwitter";
      this.buttonTwitter.Size = new System.Drawing.Size(24, 24);
      this.buttonTwitter.TabIndex = 14;
      this.buttonTwitter.UseVisualStyleBackColor = false;
      this.buttonTwitter.Click += new System.EventHandler(this.twbutton_Click);
      this.buttonTwitter.MouseEnter += new System.EventHandler(this.buttonTwitter_MouseEnter);
      this.buttonTwitter.MouseLeave += new System.EventHandler(this.buttonTwitter_MouseLeave);
      // 
      // buttonYoutube
      // 
      this.buttonYoutube.BackColor = System.Drawing.Color.Transparent;
      this.buttonYoutube.BackgroundImage = ImageResources.logo_youtube_normal;
      this.buttonYoutube.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.buttonYoutube.FlatAppearance.BorderSize = 0;
      this.buttonYoutube.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonYoutube.Location = new System.Drawing.Point(1161, 28);
      this.buttonYoutube.Name = "buttonYoutube";
      this.buttonYoutube.Size = new System.Drawing.Size(24, 24);
      this.buttonYoutube.TabIndex = 15;
      this.buttonYoutube.UseVisualStyleBackColor = false;
      this.buttonYoutube.Click += new System.EventHandler(this.youtubebutton_Click);
      this.buttonYoutube.MouseEnter += new System.EventHandler(this.buttonYoutube_MouseEnter);
      this.buttonYoutube.MouseLeave += new System.EventHandler(this.buttonYoutube_MouseLeave);
      // 
      // buttonBlog
      // 
      this.buttonBlog.BackColor = System.Drawing.Color.Transparent;
      this.buttonBlog.BackgroundImage = ImageResources.logo_blog_normal;
      this.buttonBlog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.buttonBlog.FlatAppearance.BorderSize = 0;
      this.buttonBlog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonBlog.Location = new System.Drawing.Point(1223, 28);
      this.buttonBlog.Name = "buttonBlog";
      this.buttonBlog.Size = new System.Drawing.Size(24, 24);
      this.buttonBlog.TabIndex = 16;
      this.buttonBlog.UseVisualStyleBackColor = false;
      this.buttonBlog.Click += new System.EventHandler(this.blogbutton_Click);
      this.buttonBlog.MouseEnter += new System.EventHandler(this.buttonBlog_MouseEnter);
      this.buttonBlog.MouseLeave += new System.EventHandler(this.buttonBlog_MouseLeave);
      // 
      // backgroundWorker1
      // 
      this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
      this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
      // 
      // linkLNewsTitle
      // 
      this.linkLNewsTitle.BackColor = System.Drawing.Color.Transparent;
      this.linkLNewsTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLNewsTitle.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLNewsTitle.LinkColor = System.Drawing.Color.White;
      this.linkLNewsTitle.Location = new System.Drawing.Point(1021, 166);
      this.linkLNewsTitle.Name = "linkLNewsTitle";
      this.linkLNewsTitle.Size = new System.Drawing.Size(237, 19);
      this.linkLNewsTitle.TabIndex = 17;
      this.linkLNewsTitle.TabStop = true;
      this.linkLNewsTitle.Text = "News";
      // 
      // pictureRecent1
      // 
      this.pictureRecent1.BackColor = System.Drawing.Color.Transparent;
      this.pictureRecent1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureRecent1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureRecent1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureRecent1.Location = new System.Drawing.Point(231, 576);
      this.pictureRecent1.Name = "pictureRecent1";
      this.pictureRecent1.Size = new System.Drawing.Size(120, 80);
      this.pictureRecent1.TabIndex = 18;
      this.pictureRecent1.TabStop = false;
      this.pictureRecent1.Visible = false;
      this.pictureRecent1.Click += new System.EventHandler(this.pictureRecent1_Click);
      // 
      // pictureRecent2
      // 
      this.pictureRecent2.BackColor = System.Drawing.Color.Transparent;
      this.pictureRecent2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureRecent2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureRecent2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureRecent2.Location = new System.Drawing.Point(370, 576);
      this.pictureRecent2.Name = "pictureRecent2";
      this.pictureRecent2.Size = new System.Drawing.Size(120, 80);
      this.pictureRecent2.TabIndex = 19;
      this.pictureRecent2.TabStop = false;
      this.pictureRecent2.Visible = false;
      this.pictureRecent2.Click += new System.EventHandler(this.pictureRecent2_Click);
      // 
      // pictureRecent3
      // 
      this.pictureRecent3.BackColor = System.Drawing.Color.Transparent;
      this.pictureRecent3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureRecent3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureRecent3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureRecent3.Location = new System.Drawing.Point(509, 576);
      this.pictureRecent3.Name = "pictureRecent3";
      this.pictureRecent3.Size = new System.Drawing.Size(120, 80);
      this.pictureRecent3.TabIndex = 20;
      this.pictureRecent3.TabStop = false;
      this.pictureRecent3.Visible = false;
      this.pictureRecent3.Click += new System.EventHandler(this.pictureRecent3_Click);
      // 
      // pictureRecent6
      // 
      this.pictureRecent6.BackColor = System.Drawing.Color.Transparent;
      this.pictureRecent6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureRecent6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureRecent6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureRecent6.Location = new System.Drawing.Point(926, 576);
      this.pictureRecent6.Name = "pictureRecent6";
      this.pictureRecent6.Size = new System.Drawing.Size(120, 80);
      this.pictureRecent6.TabIndex = 23;
      this.pictureRecent6.TabStop = false;
      this.pictureRecent6.Visible = false;
      this.pictureRecent6.Click += new System.EventHandler(this.pictureRecent6_Click);
      // 
      // pictureRecent5
      // 
      this.pictureRecent5.BackColor = System.Drawing.Color.Transparent;
      this.pictureRecent5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureRecent5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureRecent5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureRecent5.Location = new System.Drawing.Point(787, 576);
      this.pictureRecent5.Name = "pictureRecent5";
      this.pictureRecent5.Size = new System.Drawing.Size(120, 80);
      this.pictureRecent5.TabIndex = 22;
      this.pictureRecent5.TabStop = false;
      this.pictureRecent5.Visible = false;
      this.pictureRecent5.Click += new System.EventHandler(this.pictureRecent5_Click);
      // 
      // pictureRecent4
      // 
      this.pictureRecent4.BackColor = System.Drawing.Color.Transparent;
      this.pictureRecent4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureRecent4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureRecent4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureRecent4.Location = new System.Drawing.Point(648, 576);
      this.pictureRecent4.Name = "pictureRecent4";
      this.pictureRecent4.Size = new System.Drawing.Size(120, 80);
      this.pictureRecent4.TabIndex = 21;
      this.pictureRecent4.TabStop = false;
      this.pictureRecent4.Visible = false;
      this.pictureRecent4.Click += new System.EventHandler(this.pictureRecent4_Click);
      // 
      // linkRecent1
      // 
      this.linkRecent1.BackColor = System.Drawing.Color.Transparent;
      this.linkRecent1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkRecent1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkRecent1.LinkColor = System.Drawing.Color.Silver;
      this.linkRecent1.Location = new System.Drawing.Point(231, 663);
      this.linkRecent1.Name = "linkRecent1";
      this.linkRecent1.Size = new System.Drawing.Size(123, 18);
      this.linkRecent1.TabIndex = 24;
      this.linkRecent1.TabStop = true;
      this.linkRecent1.Text = "File";
      this.linkRecent1.Visible = false;
      // 
      // linkLRecentTitle
      // 
      this.linkLRecentTitle.BackColor = System.Drawing.Color.Transparent;
      this.linkLRecentTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLRecentTitle.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLRecentTitle.LinkColor = System.Drawing.Color.White;
      this.linkLRecentTitle.Location = new System.Drawing.Point(231, 551);
      this.linkLRecentTitle.Name = "linkLRecentTitle";
      this.linkLRecentTitle.Size = new System.Drawing.Size(237, 19);
      this.linkLRecentTitle.TabIndex = 25;
      this.linkLRecentTitle.TabStop = true;
      this.linkLRecentTitle.Text = "Recent Files";
      this.linkLRecentTitle.Visible = false;
      // 
      // linkRecent2
      // 
      this.linkRecent2.BackColor = System.Drawing.Color.Transparent;
      this.linkRecent2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkRecent2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkRecent2.LinkColor = System.Drawing.Color.Silver;
      this.linkRecent2.Location = new System.Drawing.Point(370, 663);
      this.linkRecent2.Name = "linkRecent2";
      this.linkRecent2.Size = new System.Drawing.Size(123, 18);
      this.linkRecent2.TabIndex = 26;
      this.linkRecent2.TabStop = true;
      this.linkRecent2.Text = "File";
      this.linkRecent2.Visible = false;
      // 
      // linkRecent3
      // 
      this.linkRecent3.BackColor = System.Drawing.Color.Transparent;
      this.linkRecent3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkRecent3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkRecent3.LinkColor = System.Drawing.Color.Silver;
      this.linkRecent3.Location = new System.Drawing.Point(509, 663);
      this.linkRecent3.Name = "linkRecent3";
      this.linkRecent3.Size = new System.Drawing.Size(123, 18);
      this.linkRecent3.TabIndex = 27;
      this.linkRecent3.TabStop = true;
      this.linkRecent3.Text = "File";
      this.linkRecent3.Visible = false;
      // 
      // linkRecent4
      // 
      this.linkRecent4.BackColor = System.Drawing.Color.Transparent;
      this.linkRecent4.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkRecent4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkRecent4.LinkColor = System.Drawing.Color.Silver;
      this.linkRecent4.Location = new System.Drawing.Point(648, 663);
      this.linkRecent4.Name = "linkRecent4";
      this.linkRecent4.Size = new System.Drawing.Size(123, 18);
      this.linkRecent4.TabIndex = 28;
      this.linkRecent4.TabStop = true;
      this.linkRecent4.Text = "File";
      this.linkRecent4.Visible = false;
      // 
      // linkRecent5
      // 
      this.linkRecent5.BackColor = System.Drawing.Color.Transparent;
      this.linkRecent5.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkRecent5.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkRecent5.LinkColor = System.Drawing.Color.Silver;
      this.linkRecent5.Location = new System.Drawing.Point(787, 663);
      this.linkRecent5.Name = "linkRecent5";
      this.linkRecent5.Size = new System.Drawing.Size(123, 18);
      this.linkRecent5.TabIndex = 29;
      this.linkRecent5.TabStop = true;
      this.linkRecent5.Text = "File";
      this.linkRecent5.Visible = false;
      // 
      // linkRecent6
      // 
      this.linkRecent6.BackColor = System.Drawing.Color.Transparent;
      this.linkRecent6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkRecent6.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkRecent6.LinkColor = System.Drawing.Color.Silver;
      this.linkRecent6.Location = new System.Drawing.Point(923, 663);
      this.linkRecent6.Name = "linkRecent6";
      this.linkRecent6.Size = new System.Drawing.Size(123, 18);
      this.linkRecent6.TabIndex = 30;
      this.linkRecent6.TabStop = true;
      this.linkRecent6.Text = "File";
      this.linkRecent6.Visible = false;
      // 
      // linkLStartTitle
      // 
      this.linkLStartTitle.BackColor = System.Drawing.Color.Transparent;
      this.linkLStartTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLStartTitle.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLStartTitle.LinkColor = System.Drawing.Color.White;
      this.linkLStartTitle.Location = new System.Drawing.Point(55, 182);
      this.linkLStartTitle.Name = "linkLStartTitle";
      this.linkLStartTitle.Size = new System.Drawing.Size(225, 19);
      this.linkLStartTitle.TabIndex = 31;
      this.linkLStartTitle.TabStop = true;
      this.linkLStartTitle.Text = "Start";
      this.linkLStartTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // buttonPaneInstall
      // 
      this.buttonPaneInstall.BackColor = System.Drawing.Color.Transparent;
      this.buttonPaneInstall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPaneInstall.BackgroundImage")));
      this.buttonPaneInstall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.buttonPaneInstall.FlatAppearance.BorderSize = 0;
      this.buttonPaneInstall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonPaneInstall.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonPaneInstall.ForeColor = System.Drawing.Color.Goldenrod;
      this.buttonPaneInstall.Location = new System.Drawing.Point(59, 258);
      this.buttonPaneInstall.Name = "buttonPaneInstall";
      this.buttonPaneInstall.Size = new System.Drawing.Size(221, 37);
      this.buttonPaneInstall.TabIndex = 33;
      this.buttonPaneInstall.Text = "Support";
      this.buttonPaneInstall.UseVisualStyleBackColor = false;
      this.buttonPaneInstall.Click += new System.EventHandler(this.lbInstallSupport_Click);
      this.buttonPaneInstall.MouseEnter += new System.EventHandler(this.buttonPaneInstall_MouseEnter);
      this.buttonPaneInstall.MouseLeave += new System.EventHandler(this.buttonPaneInstall_MouseLeave);
      // 
      // buttonVimeo
      // 
      this.buttonVimeo.BackColor = System.Drawing.Color.Transparent;
      this.buttonVimeo.BackgroundImage = ImageResources.logo_vimeo_normal;
      this.buttonVimeo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.buttonVimeo.FlatAppearance.BorderSize = 0;
      this.buttonVimeo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonVimeo.Location = new System.Drawing.Point(1192, 28);
      this.buttonVimeo.Name = "buttonVimeo";
      this.buttonVimeo.Size = new System.Drawing.Size(24, 24);
      this.buttonVimeo.TabIndex = 16;
      this.buttonVimeo.UseVisualStyleBackColor = false;
      this.buttonVimeo.Click += new System.EventHandler(this.blogbutton_Click);
      this.buttonVimeo.MouseEnter += new System.EventHandler(this.buttonVimeo_MouseEnter);
      this.buttonVimeo.MouseLeave += new System.EventHandler(this.buttonVimeo_MouseLeave);
      // 
      // labelGuid
      // 
      this.labelGuid.BackColor = System.Drawing.Color.Transparent;
      this.labelGuid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelGuid.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelGuid.ForeColor = System.Drawing.Color.White;
      this.labelGuid.Location = new System.Drawing.Point(83, 34);
      this.labelGuid.Name = "labelGuid";
      this.labelGuid.Size = new System.Drawing.Size(268, 23);
      this.labelGuid.TabIndex = 35;
      this.labelGuid.Text = "GUID";
      // 
      // RhinoGoldStartDlg
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Red;
      this.BackgroundImage = ImageResources.startup_rg60_background_2;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.ClientSize = new System.Drawing.Size(1280, 720);
      this.Controls.Add(this.labelGuid);
      this.Controls.Add(this.buttonPaneInstall);
      this.Controls.Add(this.linkLStartTitle);
      this.Controls.Add(this.linkRecent6);
      this.Controls.Add(this.linkRecent5);
      this.Controls.Add(this.linkRecent4);
      this.Controls.Add(this.linkRecent3);
      this.Controls.Add(this.linkRecent2);
      this.Controls.Add(this.linkLRecentTitle);
      this.Controls.Add(this.linkRecent1);
      this.Controls.Add(this.pictureRecent6);
      this.Controls.Add(this.pictureRecent5);
      this.Controls.Add(this.pictureRecent4);
      this.Controls.Add(this.pictureRecent3);
      this.Controls.Add(this.pictureRecent2);
      this.Controls.Add(this.pictureRecent1);
      this.Controls.Add(this.linkLNewsTitle);
      this.Controls.Add(this.buttonVimeo);
      this.Controls.Add(this.buttonBlog);
      this.Controls.Add(this.buttonYoutube);
      this.Controls.Add(this.buttonTwitter);
      this.Controls.Add(this.buttonFacebook);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.btn_L3);
      this.Controls.Add(this.btn_L2);
      this.Controls.Add(this.btn_L1);
      this.Controls.Add(this.panelExtra);
      this.Controls.Add(this.labelVersion);
      this.Controls.Add(this.labelCopyright);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "RhinoGoldStartDlg";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = ImageResources.RhinoGold_5;
      this.Load += new System.EventHandler(this.RhinoGoldStartDlg_Load);
      this.Click += new System.EventHandler(this.RhinoGoldStartDlg_Click);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RhinoGoldStartDlg_KeyDown);
      this.MouseLeave += new System.EventHandler(this.mouseLeave);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseDown);
      this.Resize += new System.EventHandler(this.RhinoGoldStartDlg_Resize);
      this.panelExtra.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecent1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecent2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecent3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecent6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecent5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecent4)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
