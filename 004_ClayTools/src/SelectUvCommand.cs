/*
 * Extends the current selection of each selected subdivision mesh object in the UV ring direction
 * through SelectUV.Select, then redraws.
 */
using System;
using System.Windows.Forms;
using Rhino.Commands;
using ClayKernel;
using ClayKernel.Selection;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Triangulation;
using System.Runtime.InteropServices;

namespace ClayTools
{
  [IxvanorCommandOptions(default(ClayType), Keys.V, Keys.None)]
  [Guid("26ac7290-5e2b-41cd-a27a-ec73b42a8d56")]
  public class SelectUvCommand : ClayEditToOffCommand
  {
    public override string EnglishName
    {
      get
      {
        return Localization.Common._ClaySelectV;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize._ClaySelectV;
      }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      if (base.RunCommand(doc, mode) != Result.Success)
        return Result.Failure;
      if (!ClayooPlugIn.Session.Options.IsClayEnabled)
        return Result.Failure;
      System.Collections.BitArray IsSingleMesh = null;
      // Only objects returned by ObjectSelector.GetSelectedObjects are processed, unlike the ring
      // and loop commands, which walk every subdivision object in the document.
      foreach (SubdivisionMeshObject object1 in ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>())
      {
        var clayLoop = object1.GetSelection();
        // RingDirection.UV is fixed here; the session's current selection mode decides which kind
        // of element is extended, and IsSingleMesh is filled for each object.
        var verticesl = SelectUV.Select(object1.ClayGeometry, clayLoop, out IsSingleMesh, ClayooPlugIn.Session.Options.CurrentSelectionMode, RingDirection.UV);
        object1.SetSelection(verticesl, IsSingleMesh, false);
      }
      Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
      return Result.Success;
    }
  }
}
