/*
 * A Rhino command that resets the RhinoGold toolbars. It stops with Failure if the licence is
 * invalid. Otherwise it logs the command to analytics and closes every loaded toolbar file whose
 * name contains RhinoGold, except RhinoGoldTwo.2. It then copies RhinoGoldTwo.2.rui from the
 * Resources folder beside the plug-in assembly into a RhinoGold folder under roaming application
 * data and opens it there. Finally it runs a script command and returns Success.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.UI;

namespace RhinoGold.Comandos.ShowToolbar
{

  /// <summary>
  /// The Guid gives Rhino a fixed identity for the command. Instance points to the last object
  /// built by the constructor.
  /// </summary>
  [System.Runtime.InteropServices.Guid("7315a14d-1635-44ae-99a6-47fe3fea5473")]
  public class RhinoGoldResetToolbar : Command
  {
    public RhinoGoldResetToolbar()
    {
      m_this_command = this;
    }



    private static RhinoGoldResetToolbar m_this_command = null;
    public static RhinoGoldResetToolbar Instance
    {
      get { return m_this_command; }
    }

    public override string EnglishName
    {
        get { return RGLocalization.Common.comRhinoGoldResetToolbar; }
    }

    public override string LocalName
    {
        get { return RGLocalization.Localize.comRhinoGoldResetToolbar; }
    }

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
      {
        RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
        
        return Result.Failure;
      }
      //lancement de l analytics
      RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

      #region Toolbar de RhinoGold

      for (int i = 0; i < RhinoApp.ToolbarFiles.Count; i++)
      {
        ToolbarFile toolbarFile = RhinoApp.ToolbarFiles[i];
        if (toolbarFile!=null)
        {
          // Files named RhinoGoldTwo.2 stay open, and the value returned by Close is not used.
          if (toolbarFile.Name.Contains("RhinoGold"))
          {
            if (!toolbarFile.Name.Contains("RhinoGoldTwo.2"))
            {
               bool closed = toolbarFile.Close(false);
            }
          }
        }
      }
      #endregion Toolbar de RhinoGold

      #region Copie du Toolbar moderne
      string mAssemblyPath = Assembly.GetExecutingAssembly().Location;
      mAssemblyPath = Path.GetDirectoryName(mAssemblyPath);

      #region Get folder to install toolbar on
      string mAppDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\McNeel\\Rhinoceros\\RhinoGold\\";
      if (!Directory.Exists(mAppDataPath))
      {
        Directory.CreateDirectory(mAppDataPath);
      }

      // The copy overwrites any existing file at this path. If the source file is missing, nothing
      // is copied or opened and the command still reports Success.
      string fullToolbarFile = Path.Combine(mAppDataPath, "RhinoGoldTwo.2.rui");


      if (mAssemblyPath != null)
      {
        string toolbarSource = System.IO.Path.Combine(mAssemblyPath, "Resources", "RhinoGoldTwo.2.rui");
        if (System.IO.File.Exists(toolbarSource))
        {
          System.IO.File.Copy(toolbarSource, fullToolbarFile, true);
          ToolbarFile toolbarFile = RhinoApp.ToolbarFiles.Open(fullToolbarFile);
        }
      }
      #endregion Copie du Toolbar moderne
       bool bResult;
      // Runs without echoing to the command line. Its result is not checked, so the command
      // returns Success either way.
      bResult = RhinoApp.RunScript("_OnReloadDefaultHelp",false);
      #endregion Toolbar

      return Result.Success;
    }
  }
}
