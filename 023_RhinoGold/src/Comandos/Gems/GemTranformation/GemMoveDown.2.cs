using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input;
using RhinoGoldPlugIn;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Gems.GemTranformation
{
  [System.Runtime.InteropServices.Guid("acd325ef-2f0e-454e-9063-d8fa8cfb3cea")]
  public class GemMoveDown : Command
  {
    private static GemMoveDown _instance;

    public GemMoveDown()
    {
      // Rhino only creates one instance of each command class defined in a
      // plug-in, so it is safe to store a refence in a static property.
      _instance = this;
    }

    ///<summary>The only instance of this command.</summary>
    public static GemMoveDown Instance
    {
      get { return _instance; }
    }

    ///<returns>The command name as it appears on the Rhino command line.</returns>
    public override string EnglishName
    {
      get { return RGLocalization.Common.comGemMoveDown; }
    }

    public override string LocalName
    {
      get { return RGLocalization.Localize.comGemMoveDown; }
    }

    protected override void OnHelp()
    {
      Help.RunHelp("rgemmovedown");
      base.OnHelp();
    }

    private double _translateValue;

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      if (!ThePlugin.License.LicenseIsValid())
      {
        RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
        return Result.Failure;
      }

      ThePlugin.AnalyticsAddCommand(EnglishName);

      // The distance is reset from settings on every run, so a value entered last time is not
      // carried over.
      _translateValue = EvroTra.RhinoGoldSettings.Settings.DefaultTranslationDistance;

      ObjRef[] refGems;
      Result rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems, false, ObjectType.AnyObject, out refGems);
      if (refGems == null)
        return Result.Failure;

      // The result of the number prompt is checked. When the user cancels, nothing is moved.
      rc = RhinoGet.GetNumber(RGLocalization.Localize.sDistance,false, ref _translateValue);
      if (rc != Result.Success)
        return rc;

      foreach (ObjRef r in refGems)
      {
        RhinoObject obj = r.Object();
        if (obj is EvroTra.Objects.IGem)
        {
          Plane p = (obj as EvroTra.Objects.IGem).GetPlane();
          // The normal is unitized so that the move length equals the entered distance. For
          // example, 0.5 gives a move of 0.5 units against the normal.
          Vector3d vAux = p.Normal;
          bool a = vAux.Unitize();
          Transform t = Transform.Translation(vAux * -_translateValue);
          Guid gTransform = RhinoDoc.ActiveDoc.Objects.Transform(r, t, true);
        }
        // Normal rhino object
        else
        {
          // An object that is not a gem moves against the active construction plane's normal.
          Vector3d vAux = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane().Normal;
          bool a = vAux.Unitize();
          Transform t = Transform.Translation(vAux * -_translateValue);
          Guid gTransform = RhinoDoc.ActiveDoc.Objects.Transform(r, t, true);
        }
      }

      RhinoDoc.ActiveDoc.Views.Redraw();

      return Result.Success;
    }
  }
}
