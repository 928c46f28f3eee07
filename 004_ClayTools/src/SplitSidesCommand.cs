/*
 * Splits faces along selected edges of a single subdivision mesh object. It switches the session
 * to edge selection mode and disables the gumball. It then gathers each object's selection into a
 * dictionary, either from the one selected object or by prompting the user to pick edges, and
 * hands that dictionary to SplitFaceCommand only when exactly one object is involved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using ClayKernel;
using SelectionMode = ClayKernel.SelectionMode;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Triangulation;
using System.Runtime.InteropServices;

namespace ClayTools
{
  [IxvanorCommandOptions(default(ClayType), Keys.S, Keys.None)]
  [Guid("b04d6338-850c-4557-8586-18ef9af9c3d6")]
  public class SplitSidesCommand : ClayEditToOffCommand
  {
    public override string EnglishName
    {
      get
      {
        return Localization.Common._ClaySplitSides;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize._ClaySplitSides;
      }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      if (base.RunCommand(doc, mode) != Result.Success)
        return Result.Failure;
      ClayooPlugIn.Session.Options.CurrentSelectionMode = SelectionMode.Edge;
      var hashtable = new Dictionary<SubdivisionMeshObject, Tuple<List<int>, System.Collections.BitArray>>();
      GumballManager.GetInstance().SetEnabled(false);
      var objectlist = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
      // With none or several objects selected the user is asked to pick edges, and if PickObjects
      // returns false the command returns Nothing.
      if (objectlist.Count == 1)
      {
        // If only one object is fine and direct
        foreach (SubdivisionMeshObject clayObj in objectlist)
        {
          hashtable.Add(clayObj, clayObj.GetSelection());
        }
      }
      else if (!ObjectSelector.PickObjects(Localization.Localize.Select_edges_and_press_Enter, out hashtable, 0, 0))
        return Result.Nothing;
      // Picks that span more than one object fall through to the invalid-selection message and
      // Failure.
      if (hashtable.Count == 1)
      {
        var clayVerticalDistance = new SplitFaceCommand(hashtable, RhinoDoc.ActiveDoc);
        return clayVerticalDistance.RunSplit();
      }
      RhinoApp.WriteLine(Localization.Localize.sThe_selection_is_invalid);
      return Result.Failure;
    }
  }
}
