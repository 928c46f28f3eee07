/*
 * Moves selected objects a user-chosen distance along a normal. Gems move along the normal of
 * their own plane, and other objects along the active construction plane's normal. The distance
 * prompt starts from the plug-in's default translation distance. Each object is transformed in
 * place, and the views redraw once after the loop.
 */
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
  [System.Runtime.InteropServices.Guid("9fdb21e4-1868-4430-a61d-653c04a64ab8")]
  public class GemMoveUp : Command
  {
    private static GemMoveUp _instance;

    public GemMoveUp()
    {
      // Rhino only creates one instance of each command class defined in a
      // plug-in, so it is safe to store a refence in a static property.
      _instance = this;
    }

    ///<summary>The only instance of this command.</summary>
    public static GemMoveUp Instance
    {
      get { return _instance; }
    }

    public override string EnglishName
    {
      get { return RGLocalization.Common.comGemMoveUp; }
    }

    public override string LocalName
    {
      get { return RGLocalization.Localize.comGemMoveUp; }
    }

    protected override void OnHelp()
    {
      Help.RunHelp("rgemmoveup");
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

      // This is reset from settings on every run, so a value typed in an earlier run is not
      // offered again.
      _translateValue = EvroTra.RhinoGoldSettings.Settings.DefaultTranslationDistance;

      ObjRef[] refGems;
      Result rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems, false, ObjectType.AnyObject, out refGems);
      if (refGems == null)
        return Result.Failure;

      // When the user cancels the number prompt, nothing is moved.
      rc = RhinoGet.GetNumber(RGLocalization.Localize.sDistance, false, ref _translateValue);
      if (rc != Result.Success)
        return rc;

      foreach (ObjRef r in refGems)
      {
        RhinoObject obj = r.Object();
        if (obj is EvroTra.Objects.IGem)
        {
          Plane p = (obj as EvroTra.Objects.IGem).GetPlane();
          Vector3d vAux = p.Normal;
          // Unitizing makes the move length equal the typed distance whatever the normal's length:
          // a normal of (0,0,2) becomes (0,0,1), and a distance of 0.5 moves the gem 0.5 units
          // along Z. A negative distance moves it the other way.
          bool a = vAux.Unitize();
          Transform t = Transform.Translation(vAux * _translateValue);
          // Passing true replaces the original object with the moved one instead of adding a copy.
          Guid gTransform = RhinoDoc.ActiveDoc.Objects.Transform(r, t, true);
        }
        // Normal rhino object
        else
        {
          Vector3d vAux = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane().Normal;
          bool a = vAux.Unitize();
          Transform t = Transform.Translation(vAux * _translateValue);
          Guid gTransform = RhinoDoc.ActiveDoc.Objects.Transform(r, t, true);
        }
      }

      RhinoDoc.ActiveDoc.Views.Redraw();

      return Result.Success;
    }
  }
}
