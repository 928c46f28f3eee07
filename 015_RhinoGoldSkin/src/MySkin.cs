/*
 * Builds a Rhino skin whose application title comes from the file version of a RhinoGold.rhp
 * plug-in found beside the executing assembly, and whose main icon comes from embedded resources.
 * ApplicationName calls GetVersion each time it is read, so the title follows whatever file is
 * present then. The class also holds account, pro-tool and viewport-widget state that callers set
 * through methods and read back through properties.
 */
#region Usings

using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using Rhino.Runtime;
using RGLocalization;
using RhinoGoldSkin.Properties;
using Path = System.IO.Path;

#endregion

namespace RhinoGoldSkin
{
  //---------------------------------------------------------------------------------
  public class MySkin : Skin
  {
    //------------------------------------------------------------------------
    public MySkin()
    {
    }

    //------------------------------------------------------------------------
    protected override string ApplicationName
    {
      get
      {
        string majorVersion, buildVersion;
        // Both parts stay "Unknown" when the plug-in file cannot be found, so the title is still
        // formatted.
        GetVersion(out majorVersion, out buildVersion);
        return string.Format(Localize.sRhinoGold___, majorVersion, buildVersion);
      }
    }

    //------------------------------------------------------------------------
    private void GetVersion(out string majorVersion, out string buildVersion)
    {
      // These defaults survive every early return below.
      majorVersion = "Unknown";
      buildVersion = "Unknown";
      var directoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
      if (string.IsNullOrEmpty(directoryPath))
      {
        return;
      }
      var path = Path.Combine(directoryPath, "RhinoGold.rhp");
      if (!File.Exists(path))
      {
        return;
      }
      var versionInfo = FileVersionInfo.GetVersionInfo(path);
      buildVersion = versionInfo.FileVersion;
      var array = buildVersion.Split('.');
      // A version with no dot leaves the major part as "Unknown" while the build part keeps the
      // raw string.
      if (array.Length > 1)
      {
        majorVersion = string.Format("{0}.{1}", array[0], array[1]);
      }
    }

    //------------------------------------------------------------------------
    protected override Bitmap MainRhinoIcon
    {
      get
      {
        return Resources.RhinoGold.ToBitmap();
      }
    }

    //------------------------------------------------------------------------
    public override string ToString()
    {
      // A fixed name, independent of the version read from the plug-in file.
      return "RhinoGold6";
    }

    //------------------------------------------------------------------------
    // The signed-in user the plug-in reports (first name and e-mail).
    public string UserName { get; private set; }
    public string UserEmail { get; private set; }

    public void UpdateUserAccount(string name, string email)
    {
      // Both values are replaced together, with no checks on either argument.
      UserName = name;
      UserEmail = email;
    }

    //------------------------------------------------------------------------
    // Whether the professional tools are offered (set from the licence).
    public bool ProIconsEnabled { get; private set; }

    public void EnableProIcons(bool value)
    {
      ProIconsEnabled = value;
    }

    //------------------------------------------------------------------------
    // The skin's viewport widgets; returns the previous state so a caller can restore it.
    public bool ViewportElementsEnabled { get; private set; } = true;

    public bool EnableViewportElements(bool value)
    {
      var previous = ViewportElementsEnabled;
      ViewportElementsEnabled = value;
      return previous;
    }
  }
}
