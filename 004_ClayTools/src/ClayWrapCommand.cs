/*
 * Implements an interactive wrap command. The user picks a mesh as the wrapper, which is hidden
 * and drawn as a shaded overlay while target geometry is picked and options are set. The chosen
 * options persist in instance fields across runs and configure a reusable relaxer. The relaxer
 * either relaxes an existing subdivision object's clay or converts a plain mesh to clay around the
 * targets. The result becomes a new subdivision object, added as a copy or replacing the wrapper,
 * and every return after the preview starts first detaches the overlay and shows the wrapper
 * again.
 */
namespace ClayTools
{
  using ClayKernel;
  using LocalizationGlobal;
  using Localization = LocalizationGlobal.Localization;
  using Rhino;
  using Rhino.Commands;
  using Rhino.Display;
  using Rhino.DocObjects;
  using Rhino.Geometry;
  using Rhino.Input;
  using Rhino.Input.Custom;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.InteropServices;

  [Guid("33ac5a85-2667-4d80-9373-95a31747a8e5")]
  public class ClayWrapCommand : Command
  {
    private static ClayWrapCommand instance;
    /// <summary>
    /// These option fields keep the last accepted choices, so the next run's prompts start from
    /// them; they are written back only when the option loop ends without Cancel.
    /// </summary>
    private bool copyResult;
    private bool byIterations;
    /// <summary>
    /// Mesh drawn by OnDrawOverlay: the clay converted to a Rhino mesh for a subdivision wrapper,
    /// otherwise the picked mesh itself.
    /// </summary>
    private Mesh previewMesh;
    /// <summary>
    /// Created on the first completed run and reused afterwards, with its iteration count and mode
    /// refreshed on each run.
    /// </summary>
    private ClayRelaxer relaxer;
    private bool autoCenter = true;
    private bool autoSize = true;
    private int iterations = 10;
    /// <summary>
    /// Translucent shade used for the wrapper preview overlay.
    /// </summary>
    private DisplayMaterial previewMaterial = new DisplayMaterial(System.Drawing.Color.BlueViolet, 0.8);
    private DisplayMaterial highlightMaterial = new DisplayMaterial(System.Drawing.Color.Yellow, 0.8);

    public ClayWrapCommand()
    {
      instance = this;
    }

    public static ClayWrapCommand Instance
    {
      get
      {
        return instance;
      }
    }

    public override string EnglishName
    {
      get
      {
        return Localization.Common._ClayWrap;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize._ClayWrap;
      }
    }

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      Result result;
      ObjRef wrapperRef;
      // The wrapper must be a mesh object. Clearing the selection afterwards means the target pick
      // below does not start with the wrapper preselected.
      result = RhinoGet.GetOneObject(Localization.Localize.sSelect_wrapper_object, false, ObjectType.Mesh, out wrapperRef);
      int unselectedCount = RhinoDoc.ActiveDoc.Objects.UnselectAll();
      // A missing or non-mesh pick ends the command before anything is hidden or hooked.
      if (wrapperRef == null || wrapperRef.Mesh() == null)
      {
        return Result.Failure;
      }
      // The wrapper is hidden while the shaded overlay stands in for it during target selection.
      bool hidden = RhinoDoc.ActiveDoc.Objects.Hide(wrapperRef, true);
      SubdivisionMeshObject wrapperObject;
      int[] faceMap;
      this.previewMesh = ((wrapperObject = wrapperRef.Object() as SubdivisionMeshObject) != null ? wrapperObject.ClayGeometry.GetRhinoMesh(out faceMap) : wrapperRef.Mesh());
      DisplayPipeline.DrawOverlay += this.OnDrawOverlay;
      RhinoDoc.ActiveDoc.Views.Redraw();
      ObjRef[] geometryRefs;
      // Targets are filtered by IsWrapGeometry. A null array restores the wrapper and detaches the
      // overlay before failing.
      result = RhinoGet.GetMultipleObjects(Localization.Localize.sSelect_wrapper_geometry, false, new GetObjectGeometryFilter(IsWrapGeometry), out geometryRefs);
      if (geometryRefs == null)
      {
        DisplayPipeline.DrawOverlay -= this.OnDrawOverlay;
        bool shown = RhinoDoc.ActiveDoc.Objects.Show(wrapperRef, true);
        return Result.Failure;
      }
      // The toggles are seeded from the stored fields. For the mode toggle, false means By Normal
      // and true means By Iterations.
      OptionToggle autoCenterToggle = new OptionToggle(this.autoCenter, Localization.Localize.sNO, Localization.Localize.sYes);
      OptionToggle autoSizeToggle = new OptionToggle(this.autoSize, Localization.Localize.sNO, Localization.Localize.sYes);
      OptionToggle copyToggle = new OptionToggle(this.copyResult, Localization.Localize.sNO, Localization.Localize.sYes);
      OptionToggle modeToggle = new OptionToggle(this.byIterations, Localization.Localize.sByNormal, Localization.Localize.sByIterations);
      // The option itself limits iterations to the range 1 to 500.
      OptionInteger iterationsOption = new OptionInteger(this.iterations, 1, 500);
      GetOption getOption = CreateOptionGetter(modeToggle, autoCenterToggle, autoSizeToggle, copyToggle, iterationsOption);
      GetResult optionResult;
      // Each option click rebuilds the getter so conditional entries appear or vanish. For
      // example, switching Wrap Mode to By Iterations adds Iterations on the next prompt. Enter or
      // any other non-option result leaves the loop.
      while ((optionResult = getOption.Get()) == GetResult.Option)
      {
        getOption = CreateOptionGetter(modeToggle, autoCenterToggle, autoSizeToggle, copyToggle, iterationsOption);
      }
      // Only Cancel aborts; any other result proceeds with the current option values.
      if (optionResult == GetResult.Cancel)
      {
        DisplayPipeline.DrawOverlay -= this.OnDrawOverlay;
        RhinoDoc.ActiveDoc.Objects.Show(wrapperRef, true);
        return Result.Cancel;
      }
      this.autoCenter = autoCenterToggle.CurrentValue;
      this.autoSize = autoSizeToggle.CurrentValue;
      this.copyResult = copyToggle.CurrentValue;
      this.iterations = iterationsOption.CurrentValue;
      this.byIterations = modeToggle.CurrentValue;
      if (this.relaxer == null)
      {
        this.relaxer = new ClayRelaxer(this.iterations, this.byIterations ? BinaryOption.On : BinaryOption.Off);
      }
      this.relaxer.Iterations = this.iterations;
      // byIterations true maps to BinaryOption.On, false to Off.
      this.relaxer.Mode = this.byIterations ? BinaryOption.On : BinaryOption.Off;
      // The preview ends and the wrapper is shown again before computing, so the failure returns
      // below leave it visible.
      DisplayPipeline.DrawOverlay -= this.OnDrawOverlay;
      bool shownAgain = RhinoDoc.ActiveDoc.Objects.Show(wrapperRef, true);
      Clay wrappedClay;
      // Subdivision wrappers keep their clay and relax it toward the targets; any other mesh is
      // converted to clay.
      if (wrapperRef.Object() is SubdivisionMeshObject)
      {
        SubdivisionMeshObject clayObject;
        if ((clayObject = wrapperRef.Object() as SubdivisionMeshObject) == null)
        {
          return Result.Failure;
        }
        Clay clay;
        if ((clay = clayObject.ClayGeometry) == null)
        {
          return Result.Failure;
        }
        // The getter delegate is built once, cached in a static field and reused by later runs.
        // Select maps each target ObjRef to its geometry lazily.
        IEnumerable<Rhino.Geometry.GeometryBase> clayTargets = geometryRefs.Select<ObjRef, Rhino.Geometry.GeometryBase>(GeometrySelectorCache.clayGeometryGetter ?? (GeometrySelectorCache.clayGeometryGetter = new Func<ObjRef, Rhino.Geometry.GeometryBase>(GeometrySelectorCache.holder.GetClayGeometry)));
        wrappedClay = this.relaxer.RelaxClay(clay, clayTargets, this.autoCenter, this.autoSize);
      }
      else
      {
        Rhino.Geometry.Mesh mesh;
        if ((mesh = wrapperRef.Mesh()) == null)
        {
          return Result.Failure;
        }
        IEnumerable<Rhino.Geometry.GeometryBase> meshTargets = geometryRefs.Select<ObjRef, Rhino.Geometry.GeometryBase>(GeometrySelectorCache.meshGeometryGetter ?? (GeometrySelectorCache.meshGeometryGetter = new Func<ObjRef, Rhino.Geometry.GeometryBase>(GeometrySelectorCache.holder.GetMeshGeometry)));
        // A null result from the mesh conversion ends the command with Failure.
        if ((wrappedClay = this.relaxer.MeshToClay(mesh, meshTargets, this.autoCenter, this.autoSize)) == null)
        {
          return Result.Failure;
        }
      }
      // The new object takes the session's crease setting and the user's smoothing level.
      EnabledState creaseState = ClayooPlugIn.Session.Options.CreaseAngle;
      int smoothLevel = ClayooPlugIn.Session.UserSettings.SmoothLevel;
      SubdivisionMeshObject resultObject = ClayConverter.CreateClayObject(wrappedClay, creaseState, smoothLevel, null, true);
      // Copy mode adds the result as a new object and leaves the wrapper in place; otherwise the
      // result replaces the wrapper.
      if (this.copyResult)
      {
        doc.Objects.AddRhinoObject((Rhino.DocObjects.Custom.CustomMeshObject) resultObject);
      }
      else
      {
        doc.Objects.Replace(wrapperRef, resultObject);
      }
      return Result.Success;
    }

    /// <summary>
    /// Accepts breps, meshes, extrusions and surfaces as wrap targets, and rejects null geometry.
    /// </summary>
    private static bool IsWrapGeometry(Rhino.DocObjects.RhinoObject rhinoObject, Rhino.Geometry.GeometryBase geometry, ComponentIndex componentIndex)
    {
      if (geometry == null)
      {
        return false;
      }
      return geometry is Brep || geometry is Mesh || geometry is Extrusion || geometry is Surface;
    }

    /// <summary>
    /// Builds a fresh prompt from the current toggle states. Iterations is offered only in
    /// iteration mode, and Auto Size only when Auto Center is on. A hidden option still keeps its
    /// value and is still applied.
    /// </summary>
    private static GetOption CreateOptionGetter(OptionToggle modeToggle, OptionToggle autoCenterToggle, OptionToggle autoSizeToggle, OptionToggle copyToggle, OptionInteger iterationsOption)
    {
      GetOption getOption = new GetOption();
      getOption.SetCommandPrompt(Localization.Localize.sPress_enter_wrap_geometry);
      getOption.AddOptionToggle(Localization.Localize.sWrap_Mode, ref modeToggle);
      if (modeToggle.CurrentValue)
      {
        getOption.AddOptionInteger(Localization.Localize.sIterations, ref iterationsOption);
      }
      getOption.AddOptionToggle(Localization.Localize.sAuto_Center, ref autoCenterToggle);
      if (autoCenterToggle.CurrentValue)
      {
        getOption.AddOptionToggle(Localization.Localize.sAuto_Size, ref autoSizeToggle);
      }
      getOption.AddOptionToggle(Localization.Localize.sCopy, ref copyToggle);
      return getOption;
    }

    /// <summary>
    /// Runs on every overlay pass while subscribed, and draws nothing when there is no preview
    /// mesh.
    /// </summary>
    private void OnDrawOverlay(object sender, DrawEventArgs e)
    {
      if (this.previewMesh != null)
      {
        e.Display.DrawMeshShaded(this.previewMesh, this.previewMaterial);
      }
    }

    /// <summary>
    /// Holds lazily created delegates shared across runs; both getters return the ObjRef's
    /// geometry.
    /// </summary>
    [Serializable]
    private sealed class GeometrySelectorCache
    {
      public static Func<ObjRef, Rhino.Geometry.GeometryBase> clayGeometryGetter;
      public static Func<ObjRef, Rhino.Geometry.GeometryBase> meshGeometryGetter;
      public static readonly GeometrySelectorCache holder = new GeometrySelectorCache();

      internal Rhino.Geometry.GeometryBase GetClayGeometry(ObjRef objRef)
      {
        return objRef.Geometry();
      }

      internal Rhino.Geometry.GeometryBase GetMeshGeometry(ObjRef objRef)
      {
        return objRef.Geometry();
      }
    }
  }
}
