/*
 * Implements a Rhino command that checks the license, asks the user for a zip archive, extracts it
 * into a folder beside the archive, and opens a .3dm model from that folder. If the folder holds
 * one model, that model is opened directly. If it holds several, the user picks one by name. The
 * file is opened by running a scripted _Open command rather than through a direct document API.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.UI;
using RhinoGold;
using RhinoGold.Comandos.File;
using EvroTra.Tools;

namespace RhinoGold.Comandos.File
{
  [System.Runtime.InteropServices.Guid("82798061-aac6-4f80-8bcf-77d1c1e9bc20")]
  [CommandStyle(Style.ScriptRunner)]
  public class OpenAsZip : Command
  {
    private static OpenAsZip _instance;

    public OpenAsZip()
    {
      // Rhino only creates one instance of each command class defined in a
      // plug-in, so it is safe to store a refence in a static property.
      _instance = this;
    }

    ///<summary>The only instance of this command.</summary>
    public static OpenAsZip Instance => _instance;

    // You must implement the EnglishName property.
    // This is the name that will show up in the Rhinoceros command line.
    public override string EnglishName => Common.comOpenAsZip;
    public override string LocalName => Localize.comOpenAsZip;

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      var pluginOk = RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid();
      if (!pluginOk)
      {
        RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
        return Result.Failure;
      }

      // Open File Dialog
      var dialogOpen = new System.Windows.Forms.OpenFileDialog() { Filter = Localize.RhinoGold_Zip_File };
      if (dialogOpen.ShowDialog() != DialogResult.OK) return Result.Failure;

      var filePath = dialogOpen.FileName;
      var dirPath = System.IO.Path.GetDirectoryName(filePath);
      if (dirPath == null) return Result.Failure;
      var fileName = System.IO.Path.GetFileNameWithoutExtension(filePath);
      if (fileName == null) return Result.Failure;

      // The extraction target is a folder named after the archive, next to it; for example
      // "C:\Jobs\ring.zip" extracts into "C:\Jobs\ring".
      dirPath = System.IO.Path.Combine(dirPath, fileName);

      bool fileOk = Zip.ExtractZip(filePath, dirPath);
      if (!fileOk) return Result.Failure;
      if (!Directory.Exists(dirPath)) return Result.Failure;

      // Without a SearchOption only the folder's top level is searched, so models inside nested
      // subfolders of the archive are not found.
      string[] filesReference = Directory.GetFiles(dirPath, "*.3dm");
      string fileOpen = string.Empty;
      if (filesReference.Length == 0)
      {
        MessageBox.Show(Localize.This_file_doesn_t_contain_any_3DM_file_);
        return Result.Failure;
      }

      if (filesReference.Length > 1)
      {
        var listNames = filesReference.Select(r => System.IO.Path.GetFileNameWithoutExtension(r)).ToList();
        object result = Dialogs.ShowComboListBox(Localize.Files_available, Localize.Select_a_file_to_open, listNames);
        if (result == null) return Result.Failure;
        // The list shows names without extensions, so ".3dm" is appended again and the full path
        // rebuilt; the File.Exists check below catches a name that no longer maps to a file.
        string fileName2 = result + ".3dm";
        fileOpen = System.IO.Path.Combine(dirPath, fileName2);
      }

      if (filesReference.Length == 1)
      {
        fileOpen = filesReference[0];
      }


      if (System.IO.File.Exists(fileOpen))
      {
        // The path is quoted so spaces survive, and the leading "!" cancels any command already in
        // progress before _Open runs.
        string script1 = $"! _Open \"{fileOpen}\" ";
        RhinoApp.RunScript(script1, true);
      }
      else RhinoApp.WriteLine(Localize.sThere_is_a_problem_opening_the_file__0_, fileOpen);

      return Result.Success;
    }
  }
}
