/*
 * Switches every subdivision clay object in the active document to the basic view. It sets the
 * session's CreaseAngle option to Disabled and then rebuilds each object. RunCommand changes that
 * shared option before it calls ApplyBasicView, because ApplyBasicView reads the option when it
 * recreates the objects. A custom undo record sets the option back to Enabled and registers a redo
 * record. The redo record sets it to Disabled again and registers a new undo record, so the two
 * handlers keep alternating.
 */
using System;
using System.Windows.Forms;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Triangulation;
using Tao.OpenGl;
using System.Runtime.InteropServices;
using ClayKernel;
using Clayoo.UI.Sculpt;
using Rhino.UI;

namespace ClayTools
{
  [System.Runtime.InteropServices.Guid("53bf9b2b-367f-41e6-b7f2-5b2b01f663cd"),
  CommandStyle(Style.ScriptRunner)]
  public class ClayBasicViewCommand : ClayEditToOffCommand
  {
    static ClayBasicViewCommand _inst;
    public ClayBasicViewCommand() { _inst = this; }

    public override string EnglishName
    {
      get { return Localization.Common.comClayBasicView; }
    }

    public override string LocalName
    {
      get { return Localization.Localize.comClayBasicView; }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      // Any result other than Success from the base command ends the run as Failure before any
      // option is touched.
      if (base.RunCommand(doc, mode) != Rhino.Commands.Result.Success)
        return Rhino.Commands.Result.Failure;

      // Options may be null; with no options, or with DrawBox off, the command does nothing and
      // records no undo step.
      if (ClayooPlugIn.Session.Options == null || !ClayooPlugIn.Session.Options.DrawBox)
        return Rhino.Commands.Result.Nothing;

      // If the view is already basic, returning Nothing keeps a repeated run from adding a second
      // undo record.
      if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Disabled)
        return Rhino.Commands.Result.Nothing;

      ClayooPlugIn.Session.Options.CreaseAngle = EnabledState.Disabled;

      // This must come after the option change, because ApplyBasicView passes the current
      // CreaseAngle to ClayConverter.CreateClayObject.
      ApplyBasicView();
      doc.AddCustomUndoEvent(LocalName, ClayBasicView_CustomUndo);
      doc.Views.Redraw();
      return Rhino.Commands.Result.Success;
    }

    /// <summary>
    /// The undo handler first registers the redo handler so the step can be repeated, then restores
    /// CreaseAngle to Enabled.
    /// </summary>
    void ClayBasicView_CustomUndo(object sender, Rhino.Commands.CustomUndoEventArgs e)
    {
      e.Document.AddCustomUndoEvent(this.LocalName, ClayBasicView_CustomRedo);
      ClayooPlugIn.Session.Options.CreaseAngle = EnabledState.Enabled;
    }

    void ClayBasicView_CustomRedo(object sender, Rhino.Commands.CustomUndoEventArgs e)
    {
      bool test = e.Document.AddCustomUndoEvent(this.LocalName, ClayBasicView_CustomUndo);
      ClayooPlugIn.Session.Options.CreaseAngle = EnabledState.Disabled;
    }

    /// <summary>
    /// Rebuilds each SubdivisionMeshObject from a fresh Clay copy of its geometry, using the
    /// current CreaseAngle, the user's SmoothLevel and the object's own symmetry.
    /// </summary>
    internal static void ApplyBasicView()
    {
      var list = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SubdivisionMeshObject));
      foreach (var obj in list)
      {
        var pipe = obj as SubdivisionMeshObject;
        // The selection is read before Replace puts a new object in place, and Item1 and Item2 are
        // handed to that object afterwards through SetSelection.
        var sss = pipe.GetSelection();

        var clayObject = ClayConverter.CreateClayObject(new ClayKernel.Clay(pipe.ClayGeometry), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, pipe.GetSymmetry(), true);

        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(pipe.Id), clayObject);
        clayObject.SetSelection(sss.Item1, sss.Item2, false);
      }
    }
  }
}
