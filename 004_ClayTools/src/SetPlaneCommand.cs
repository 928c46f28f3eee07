/*
 * Lets the user pick a new construction plane for the active viewport and makes the change
 * undoable. The command refuses to run unless the document holds at least one subdivision mesh
 * object. It turns clay editing off while the plane is picked and back on afterward, and records
 * the old plane in a custom undo event handled by m_undoset.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using ClayKernel;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Triangulation;
using System.Runtime.InteropServices;

namespace ClayTools
{
  [IxvanorCommandOptions(default(ClayType), Keys.None, Keys.None)]
  [CommandStyle(Style.ScriptRunner)]
  [Guid("16eba366-b3e5-47d3-9e6a-f36a2d0b2ac4")]
  public class SetPlaneCommand : ClayEditToOffCommand
  {
    public override string EnglishName
    {
      get
      {
        return Localization.Common._ClaySetPlane;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize._ClaySetPlane;
      }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      if (base.RunCommand(doc, mode) != Result.Success)
        return Result.Failure;
      if (ObjectSelector.GetObjects<SubdivisionMeshObject>(false).Count == 0)
      {
        RhinoApp.WriteLine(Localization.Localize.The_document_must_contain_at_least_one_Clayoo_object);
        return Result.Failure;
      }
      ClayooPlugIn.Session.Options.IsClayEnabled = false;
      var getPlane = new PlanePicker(Localization.Localize.sSelect_new_CPlane);
      if (getPlane.HasResult())
      {
        // Plane.Unset signals that no usable plane was picked, so the viewport is left as it is.
        if (getPlane.Plane != Plane.Unset)
        {
          // The plane is captured before SetConstructionPlane so the undo tag holds the previous
          // plane.
          doc.AddCustomUndoEvent(Localization.Localize.sSetPlaneUndo, m_undoset, doc.Views.ActiveView.ActiveViewport.ConstructionPlane());
          doc.Views.ActiveView.ActiveViewport.SetConstructionPlane(getPlane.Plane);
          doc.Views.Redraw();
        }
      }
      ClayooPlugIn.Session.Options.IsClayEnabled = true;
      return Result.Success;
    }

    private void m_undoset(object sender, CustomUndoEventArgs e)
    {
      // Re-registering with the current plane before restoring the tagged one lets each undo or
      // redo step reverse the one before it, swapping the two planes back and forth.
      e.Document.AddCustomUndoEvent(Localization.Localize.sSetPlaneUndo, m_undoset, RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane());
      RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetConstructionPlane((Plane) e.Tag);
      RhinoDoc.ActiveDoc.Views.Redraw();
    }
  }
}
