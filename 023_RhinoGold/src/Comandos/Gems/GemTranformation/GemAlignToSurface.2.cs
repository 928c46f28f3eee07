using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using System;
using RhinoGoldPlugIn;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Gems.GemTranformation
{
  [System.Runtime.InteropServices.Guid("4a5ee9a6-f508-489c-8391-84937355d8d8")]
  public class GemAlignToSurface : Command
  {
    public GemAlignToSurface()
    {
      // Rhino only creates one instance of each command class defined in a
      // plug-in, so it is safe to store a refence in a static property.
      _instance = this;
    }

    #region Private variables
    private static GemAlignToSurface _instance;
    #endregion

    ///<summary>The only instance of this command.</summary>
    public static GemAlignToSurface Instance
    {
      get { return _instance; }
    }

    ///<returns>The command name as it appears on the Rhino command line.</returns>
    public override string EnglishName
    {
      get { return RGLocalization.Common.comGemAlign; }
    }

    public override string LocalName
    {
      get { return RGLocalization.Localize.comGemAlign; }
    }

    protected override void OnHelp()
    {
      Help.RunHelp("rgemalignsurface");
      base.OnHelp();
    }

    /// <summary>
    /// Gems are picked first, then target geometry, then a position option. Only a null gem array
    /// aborts; the returned result code is not checked.
    /// </summary>
    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      if (!ThePlugin.License.LicenseIsValid())
      {
        RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
        return Result.Failure;
      }

      ThePlugin.AnalyticsAddCommand(EnglishName);

      // Selection of gems
      ObjRef[] objRefGems;
      Result rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems, false, ObjectType.AnyObject, out objRefGems);
      if (objRefGems == null)
        return Result.Failure;

      // Clears the gem selection so that it is not mixed into the target geometry pick that
      // follows.
      RhinoDoc.ActiveDoc.Objects.UnselectAll();

      // Geometry to align to
      ObjRef[] objRefGeometry;
      RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_Objects, false, ObjectType.Surface | ObjectType.Brep | ObjectType.Mesh, out objRefGeometry);

      if (objRefGeometry == null)
        return Result.Failure;

      // Every target is merged into one mesh, so a single ray cast per gem finds the nearest hit
      // across all targets.
      Mesh meshGeo = new Mesh();

      foreach (ObjRef objRef in objRefGeometry)
      {
        ObjectType oType = objRef.Object().Geometry.ObjectType;

        switch (oType)
        {
          // Only the geometry's own type is tested. A type that matches none of these cases adds
          // nothing to the combined mesh.
          case ObjectType.Mesh:
            Mesh meshAdd = objRef.Object().Geometry as Mesh;
            if (meshAdd == null)
              continue;
            meshGeo.Append(meshAdd);
            break;
          case ObjectType.Brep:
            {
              Brep brep = objRef.Object().Geometry as Brep;
              if (brep == null)
                continue;
              Mesh[] meshesBrep = Mesh.CreateFromBrep(brep);
              if (meshesBrep == null)
                continue;
              foreach (Mesh mesh in meshesBrep)
              {
                meshGeo.Append(mesh);
              }
              break;
            }
          case ObjectType.Surface:
            {
              Surface surface = objRef.Object().Geometry as Surface;
              if (surface == null)
                continue;
              Mesh[] meshesBrep = Mesh.CreateFromBrep(surface.ToBrep());
              if (meshesBrep == null)
                continue;
              foreach (Mesh mesh in meshesBrep)
              {
                meshGeo.Append(mesh);
              }
              break;
            }

          case ObjectType.Extrusion:
            Extrusion extrusion = objRef.Object().Geometry as Extrusion;
            if (extrusion != null)
            {
              Mesh[] meshesBrep = Mesh.CreateFromBrep(extrusion.ToBrep());
              if (meshesBrep != null)
              {
                foreach (Mesh mesh in meshesBrep)
                {
                  meshGeo.Append(mesh);
                }
              }
            }
            break;

          default:
            break;
        }
      }

      // When no target could be meshed, the combined mesh stays empty and the command fails here
      // before any gem is moved.
      if (!meshGeo.IsValid)
        return Result.Failure;

      AlignPositions alignPosition = AlignPositions.Top;

      // Position
      GetOption go = new GetOption();
      go.SetCommandPrompt(RGLocalization.Localize.sPosition);
      LocalizeStringPair text2 = new LocalizeStringPair(AlignPositions.Top.ToString(), RGLocalization.Localize.sTop);
      LocalizeStringPair text3 = new LocalizeStringPair(AlignPositions.Girdle.ToString(), RGLocalization.Localize.sGirdle);
      LocalizeStringPair text4 = new LocalizeStringPair(AlignPositions.Bottom.ToString(), RGLocalization.Localize.sBottom);
      int oiPositionId = go.AddOptionList(new LocalizeStringPair(RGLocalization.Common.sPosition, RGLocalization.Localize.sPosition), new LocalizeStringPair[] { text2, text3, text4 }, (int)AlignPositions.Top);

      // The loop runs until Enter accepts the position. Option clicks only update the chosen
      // position, and a Cancel result ends the command without moving the gems.
      go.AcceptNothing(true);
      for (GetResult res = go.Get(); res != GetResult.Nothing; res = go.Get())
      {
        if (res == GetResult.Cancel)
          return Result.Cancel;
        if (res == GetResult.Option)
        {
          CommandLineOption opt = go.Option();
          if (opt.Index == oiPositionId)
          {
            // The list index is cast straight to the enum, so the option order Top, Girdle, Bottom
            // must match the enum declaration order.
            alignPosition = (AlignPositions)opt.CurrentListOptionIndex;
          }
        }
      }

      foreach (ObjRef r in objRefGems)
      {
        RhinoObject obj = r.Object();
        if (obj is EvroTra.Objects.IGem)
        {
          EvroTra.Objects.IGem myGem = obj as EvroTra.Objects.IGem;
          Plane p = myGem.GetPlane();

          // ProjectToSurface always overwrites this value before it is read.
          Transform tProject = Transform.Zero;
          ProjectToSurface(p, obj.Geometry.DuplicateShallow(), meshGeo, out tProject);
          if (tProject.Equals(Transform.Zero))
            continue;

          switch (alignPosition)
          {
            case AlignPositions.Top:
              // Top moves the gem along its normal by the pavilion height plus half the girdle
              // height. For example, a pavilion of 2 and a girdle of 0.4 give a move of 2.2.
              // Girdle adds no offset.
              tProject *= Transform.Translation(p.Normal * (myGem.GetPavillionZ() + myGem.GetGirdleZ() / 2));
              break;
            case AlignPositions.Bottom:
              // Bottom moves the gem against its normal by the crown height plus half the girdle
              // height.
              tProject *= Transform.Translation(-p.Normal * (myGem.GetCrownZ() + myGem.GetGirdleZ() / 2));
              break;
          }

          Guid gTransform = RhinoDoc.ActiveDoc.Objects.Transform(r, tProject, true);

        }
        ;

      }

      RhinoDoc.ActiveDoc.Views.Redraw();

      return Result.Success;
    }

    /// <summary>
    /// Builds a translation that carries the plane origin to the first hit of a ray cast along the
    /// plane normal. The ray starts 100 units behind the origin, so targets lying slightly behind
    /// the gem are still found. Targets more than 100 units behind are not found. The returned
    /// transform is the identity when either input is null, and zero when the ray misses.
    /// </summary>
    private static void ProjectToSurface(Plane p, GeometryBase geometryToTransform, Mesh meshGeo, out Transform resT)
    {
      resT = Transform.Identity;
      if (geometryToTransform == null || meshGeo == null)
        return;

      Point3d pAux = new Point3d(p.Origin);
      pAux.Transform(Transform.Translation(p.Normal * -100));

      Ray3d rayAux = new Ray3d(pAux, p.Normal);
      double distAux = Intersection.MeshRay(meshGeo, rayAux);

      // When the ray misses, the returned distance is negative, and the gem is left where it is.
      if (distAux < 0)
      {
        resT = Transform.Zero;
        return;
      }
      Point3d intersectionP = rayAux.PointAt(distAux);

      resT = Transform.Translation(new Vector3d(intersectionP - p.Origin));
    }

    /// <summary>
    /// The declaration order sets the option-list indices used in RunCommand.
    /// </summary>
    private enum AlignPositions { Top, Girdle, Bottom };
  }
}
