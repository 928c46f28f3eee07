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
  [System.Runtime.InteropServices.Guid("428848a2-6157-4760-b797-6b152b1c7ecd")]
  public class GemRotateRight : Command
  {
    private static GemRotateRight _instance;

    public GemRotateRight()
    {
      // Rhino only creates one instance of each command class defined in a
      // plug-in, so it is safe to store a refence in a static property.
      _instance = this;
    }

    ///<summary>The only instance of this command.</summary>
    public static GemRotateRight Instance
    {
      get { return _instance; }
    }

    ///<returns>The command name as it appears on the Rhino command line.</returns>
    public override string EnglishName
    {
      get { return RGLocalization.Common.comGemRotateRight; }
    }

    public override string LocalName
    {
      get { return RGLocalization.Localize.comGemRotateRight; }
    }

    protected override void OnHelp()
    {
      Help.RunHelp("rgemrotateright");
      base.OnHelp();
    }

    private double _angleToRotate;

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      if (!ThePlugin.License.LicenseIsValid())
      {
        RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
        return Result.Failure;
      }

      ThePlugin.AnalyticsAddCommand(EnglishName);

      // The angle is reset from settings on every run, so a value entered last time is not carried
      // over.
      _angleToRotate = EvroTra.RhinoGoldSettings.Settings.DefaultRotationAngle;

      ObjRef[] refGems;
      Result rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.Select_gems_to_rotate, false, ObjectType.AnyObject, out refGems);
      if (refGems == null)
        return Result.Failure;

      // When the user cancels the angle prompt, nothing is rotated.
      rc = RhinoGet.GetNumber(RGLocalization.Localize.Angle_to_rotate, false, ref _angleToRotate);
      if (rc != Result.Success)
        return rc;

      foreach (ObjRef r in refGems)
      {
        RhinoObject obj = r.Object();
        if (obj is EvroTra.Objects.IGem)
        {
          Plane p = (obj as EvroTra.Objects.IGem).GetPlane();
          // The angle is negated to give a clockwise turn about the gem's own normal through its
          // origin. For example, an entry of 15 gives -15 degrees.
          Transform t = Transform.Rotation(RhinoMath.ToRadians(-_angleToRotate), p.Normal, p.Origin);
          Guid gTransform = RhinoDoc.ActiveDoc.Objects.Transform(r, t, true);
        }
        // Normal rhino object
        else
        {
          // An object that is not a gem turns about the construction plane's normal, through its
          // bounding-box centre.
          BoundingBox bbox = r.Geometry().GetBoundingBox(true);
          Transform t = Transform.Rotation(RhinoMath.ToRadians(-_angleToRotate), Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane().Normal, bbox.Center);
          Guid gTransform = RhinoDoc.ActiveDoc.Objects.Transform(r, t, true);
        }

      }

      RhinoDoc.ActiveDoc.Views.Redraw();

      return Result.Success;
    }
  }
}
