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
  [System.Runtime.InteropServices.Guid("58d7fbbd-39fb-42b7-8676-79e3e915763b")]
  public class GemRotateLeft : Command
  {
    private static GemRotateLeft _instance;

    public GemRotateLeft()
    {
      // Rhino only creates one instance of each command class defined in a
      // plug-in, so it is safe to store a refence in a static property.
      _instance = this;
    }

    ///<summary>The only instance of this command.</summary>
    public static GemRotateLeft Instance
    {
      get { return _instance; }
    }

    ///<returns>The command name as it appears on the Rhino command line.</returns>
    public override string EnglishName
    {
      get { return RGLocalization.Common.comGemRotateLeft; }
    }

    public override string LocalName
    {
      get { return RGLocalization.Localize.comGemRotateLeft; }
    }

    protected override void OnHelp()
    {
      Help.RunHelp("rgemrotateleft");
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

      ObjRef[] refObjs;
      Result rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.Select_gems_to_rotate, false, ObjectType.AnyObject, out refObjs);
      if (refObjs == null)
        return Result.Failure;

      // When the user cancels the angle prompt, nothing is rotated.
      rc = RhinoGet.GetNumber(RGLocalization.Localize.Angle_to_rotate, false, ref _angleToRotate);
      if (rc != Result.Success)
        return rc;

      foreach (ObjRef r in refObjs)
      {
        RhinoObject obj = r.Object();
        if (obj is EvroTra.Objects.IGem)
        {
          Plane p = (obj as EvroTra.Objects.IGem).GetPlane();
          // The angle is entered in degrees and converted to radians. A gem turns about its own
          // normal through its plane origin. Positive angles are counterclockwise when viewed down
          // the normal.
          Transform t = Transform.Rotation(RhinoMath.ToRadians(_angleToRotate), p.Normal, p.Origin);
          Guid gTransform = RhinoDoc.ActiveDoc.Objects.Transform(r, t, true);
        }
        // Normal rhino object
        else
        {
          // An object that is not a gem turns about the construction plane's normal, through its
          // bounding-box centre.
          BoundingBox bbox = r.Geometry().GetBoundingBox(true);
          Transform t = Transform.Rotation(RhinoMath.ToRadians(_angleToRotate), Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane().Normal, bbox.Center);
          Guid gTransform = RhinoDoc.ActiveDoc.Objects.Transform(r, t, true);
        }

      }

      RhinoDoc.ActiveDoc.Views.Redraw();

      return Result.Success;
    }
  }
}
