/*
 * Switches every subdivision clay object in the active document to the smooth view. It sets the
 * session's CreaseAngle option to Enabled and rebuilds each object at the user's SmoothLevel.
 * RunCommand first requires ClayBaseCommand.ExecuteClayCheck to succeed and DrawBox to be on. It
 * returns Nothing when CreaseAngle is already Enabled. Only then does it change the option and
 * call ApplySmoothView, which reads it. The custom undo and redo handlers alternate, setting
 * CreaseAngle to Disabled or Enabled, and each registers the other under LocalName.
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
  [System.Runtime.InteropServices.Guid("9293cb43-bd9d-4095-867c-326ef089adc7"),
  CommandStyle(Style.ScriptRunner)]
  public class ClaySmoothViewCommand : Command
  {
    static ClaySmoothViewCommand _inst;
    public ClaySmoothViewCommand() { _inst = this; }

    public override string EnglishName
    {
      get { return Localization.Common.comClaySmoothView; }
    }

    public override string LocalName
    {
      get { return Localization.Localize.comClaySmoothView; }
    }

    /// <summary>
    /// Each SubdivisionMeshObject is recreated from a fresh Clay copy of its geometry, using the
    /// current CreaseAngle and its own symmetry. ApplySmoothingLevel is then called with the same
    /// SmoothLevel that was passed to CreateClayObject.
    /// </summary>
    internal static void ApplySmoothView()
    {
      var list = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SubdivisionMeshObject));
      foreach (var obj in list)
      {
        var pipe = obj as SubdivisionMeshObject;
        // The selection is captured before Replace so that it can be restored on the new object
        // with SetSelection.
        var sss = pipe.GetSelection();

        var level = ClayooPlugIn.Session.UserSettings.SmoothLevel;

        var newClay = ClayConverter.CreateClayObject(new ClayKernel.Clay(pipe.ClayGeometry), ClayooPlugIn.Session.Options.CreaseAngle, level, pipe.GetSymmetry(), true);
        newClay.ApplySmoothingLevel(level);

        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(pipe.Id), newClay);
        newClay.SetSelection(sss.Item1, sss.Item2, false);
      }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      if (ClayBaseCommand.ExecuteClayCheck(doc, mode) != Rhino.Commands.Result.Success)
        return Rhino.Commands.Result.Failure;

      // With DrawBox off, the command ends as Failure and records no undo step.
      if (!ClayooPlugIn.Session.Options.DrawBox)
        return Rhino.Commands.Result.Failure;

      if (ClayooPlugIn.Session.Options == null || !ClayooPlugIn.Session.Options.DrawBox)
        return Rhino.Commands.Result.Nothing;

      // If the view is already smooth, returning Nothing keeps a run that changes nothing from
      // adding an undo record.
      if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Enabled)
        return Rhino.Commands.Result.Nothing;

      // This must come before ApplySmoothView, which passes the current CreaseAngle to
      // CreateClayObject.
      ClayooPlugIn.Session.Options.CreaseAngle = EnabledState.Enabled;

      ApplySmoothView();
      doc.AddCustomUndoEvent(LocalName, ClaySmoothView_CustomUndo);
      doc.Views.Redraw();
      return Rhino.Commands.Result.Success;
    }

    /// <summary>
    /// The undo handler first registers the redo handler, then sets CreaseAngle back to Disabled.
    /// </summary>
    void ClaySmoothView_CustomUndo(object sender, Rhino.Commands.CustomUndoEventArgs e)
    {
      e.Document.AddCustomUndoEvent(this.LocalName, ClaySmoothView_CustomRedo);
      ClayooPlugIn.Session.Options.CreaseAngle = EnabledState.Disabled;
    }

    void ClaySmoothView_CustomRedo(object sender, Rhino.Commands.CustomUndoEventArgs e)
    {
      bool test = e.Document.AddCustomUndoEvent(this.LocalName, ClaySmoothView_CustomUndo);
      ClayooPlugIn.Session.Options.CreaseAngle = EnabledState.Enabled;
    }
  }
}
