/*
 * Turns selected objects upside down with a half-turn. Gems rotate about the Y axis of their own
 * plane, through that plane's origin. Any other object rotates about the active construction
 * plane's Y axis, through the center of its bounding box. Each object is transformed in place, and
 * the views redraw once after the loop.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using System;
using RhinoGoldPlugIn;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Gems.GemTranformation
{
  [System.Runtime.InteropServices.Guid("b223747a-b806-4444-8618-3759081cccb9")]
  public class GemFlip : Command
  {
    private static GemFlip _instance;

    public GemFlip()
    {
      // Rhino only creates one instance of each command class defined in a
      // plug-in, so it is safe to store a refence in a static property.
      _instance = this;
    }

    ///<summary>The only instance of this command.</summary>
    public static GemFlip Instance
    {
      get { return _instance; }
    }

    ///<returns>The command name as it appears on the Rhino command line.</returns>
    public override string EnglishName
    {
      get { return RGLocalization.Common.comGemFlip; }
    }

    public override string LocalName
    {
      get { return RGLocalization.Localize.comGemFlip; }
    }

    protected override void OnHelp()
    {
      Help.RunHelp("rgemflip");
      base.OnHelp();
    }

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      if (!ThePlugin.License.LicenseIsValid())
      {
        RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
        return Result.Failure;
      }

      ThePlugin.AnalyticsAddCommand(EnglishName);

      ObjRef[] objRefGems;
      Result rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems, false, ObjectType.AnyObject, out objRefGems);
      if (objRefGems == null)
        return Result.Failure;

      foreach (ObjRef r in objRefGems)
      {
        RhinoObject obj = r.Object();
        if (obj is EvroTra.Objects.IGem)
        {
          Plane p = (obj as EvroTra.Objects.IGem).GetPlane();
          Plane p1 = new Plane(p);
          Plane p2 = new Plane(p);
          // Rotating p2 by pi about its own Y axis through its origin keeps the origin and
          // reverses X and the normal, so the plane-to-plane map below is a 180-degree turn about
          // that axis.
          bool b = p2.Rotate(Math.PI, p2.YAxis, p2.Origin);

          Transform t = Transform.PlaneToPlane(p1, p2);

          Guid gTransform = RhinoDoc.ActiveDoc.Objects.Transform(r, t, true);
        }
        // Normal rhino object
        else
        {
          Plane p = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
          // Plane is a struct, so p2 is a separate copy and rotating it leaves p unchanged.
          Plane p2 = p;
          bool b = p2.Rotate(Math.PI, p2.YAxis, p2.Origin);

          BoundingBox bbox = r.Geometry().GetBoundingBox(true);

          // The origins are reset after the rotation. Axes are directions and keep their rotated
          // values, so the turn pivots on the box center instead of the construction-plane origin.
          p.Origin = bbox.Center;
          p2.Origin = bbox.Center;

          Transform t = Transform.PlaneToPlane(p, p2);
          Guid gTransform = RhinoDoc.ActiveDoc.Objects.Transform(r, t, true);


        }
        ;

      }

      RhinoDoc.ActiveDoc.Views.Redraw();

      return Result.Success;
    }
  }
}
