/*
 * Grows the current sub-object selection into edge rings on every subdivision mesh object in the
 * document and redraws the views. Selection.SelectEdgeRingEdges does the work for each object
 * using the session's current selection mode, and the result is written back with SetSelection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino.Commands;
using Rhino.DocObjects;
using ClayKernel;
using ClayKernel.Selection;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Triangulation;
using System.Runtime.InteropServices;

namespace ClayTools
{
  [IxvanorCommandOptions(default(ClayType), Keys.R, Keys.Control)]
  [Guid("e384613f-efab-4ae4-9a4b-9c6ca544a397")]
  public class SelectRingEdgesCommand : ClayEditToOffCommand
  {
    public override string EnglishName
    {
      get
      {
        return Localization.Common._ClaySelectRingEdges;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize._ClaySelectRingEdges;
      }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      if (base.RunCommand(doc, mode) != Result.Success)
        return Result.Failure;
      if (!ClayooPlugIn.Session.Options.IsClayEnabled)
        return Result.Failure;
      // Filled afresh by the out parameter for each object and passed straight to that object's
      // SetSelection, so no value carries over between objects.
      System.Collections.BitArray IsSingleMesh = null;
      using (IEnumerator<RhinoObject> enumerator = doc.Objects.GetObjectList(typeof (SubdivisionMeshObject)).GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          SubdivisionMeshObject clayObj = enumerator.Current as SubdivisionMeshObject;
          var clayLoop = clayObj.GetSelection();
          // Unlike the edge-loop command, no selection-mode check is made first; the current mode
          // is passed through instead.
          var verticesl = Selection.SelectEdgeRingEdges(clayObj.ClayGeometry, clayLoop, out IsSingleMesh, ClayooPlugIn.Session.Options.CurrentSelectionMode);
          clayObj.SetSelection(verticesl, IsSingleMesh, false);
        }
      }
      Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
      return Result.Success;
    }
  }
}
