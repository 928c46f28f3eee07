/*
 * Expands the current edge selection into edge loops on every subdivision mesh object in the
 * document, then redraws. It runs only after the base command succeeds, clay editing is enabled
 * and the session is in edge selection mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino.Commands;
using Rhino.DocObjects;
using ClayKernel;
using SelectionMode = ClayKernel.SelectionMode;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Triangulation;
using System.Runtime.InteropServices;

namespace ClayTools
{
  [Guid("d4afe84e-a274-4103-9524-76419446f901")]
  [IxvanorCommandOptions(default(ClayType), Keys.L, Keys.None)]
  public class SelectEdgeLoopCommand : ClayEditToOffCommand
  {
    public override string EnglishName
    {
      get
      {
        return Localization.Common._ClaySelectEdgeLoop;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize._ClaySelectEdgeLoop;
      }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      if (base.RunCommand(doc, mode) != Result.Success)
        return Result.Failure;
      if (!ClayooPlugIn.Session.Options.IsClayEnabled)
        return Result.Failure;
      // Outside edge mode the command returns Nothing rather than Failure, so nothing is changed
      // and no error is signalled.
      if (ClayooPlugIn.Session.Options.CurrentSelectionMode != SelectionMode.Edge)
        return Result.Nothing;
      // Objects are taken from the whole document, not just the selected ones, and each object's
      // own current selection seeds its loop.
      using (IEnumerator<RhinoObject> enumerator = doc.Objects.GetObjectList(typeof (SubdivisionMeshObject)).GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          SubdivisionMeshObject clayObj = enumerator.Current as SubdivisionMeshObject;
          var clayLoop = clayObj.GetSelection();
          ISelectionBuilder uvsel = new SelectionBuilder(clayObj.ClayGeometry, clayLoop.Item1);
          uvsel.Do();
          clayObj.SetSelection(uvsel.NewVerticesBySides, false);
        }
      }
      Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
      return Result.Success;
    }
  }
}
