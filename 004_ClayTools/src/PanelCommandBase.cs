/*
 * Lets a derived command open or close a shared docked panel once the license check passes.
 * RunWithPanel opens the panel by its fixed id, then inspects the first hosted control. A sculpt
 * panel blocks the command. A dialog of the requested type is closed with an undo record for its
 * objects. Any other dialog is closed before ExecuteOnPanel runs with the panel.
 */
namespace ClayTools
{
  using LocalizationGlobal;
  using Rhino;
  using Rhino.Commands;
  using System;
  using System.Runtime.InteropServices;
  using Rhino.UI;

  public abstract class PanelCommandBase : ClayBaseCommand
  {
    protected abstract Result ExecuteOnPanel(SharedPanel panel);

    protected readonly Guid panelId = new Guid(StringResolver.ReadString(809));

    protected PanelCommandBase()
    {
    }

    internal Result RunWithPanel<TPanel>(RhinoDoc doc, RunMode mode, bool openPanel = true)
    {
      if (base.RunCommand(doc, mode) == Result.Success)
      {
        SharedPanel panel = null;
        // With openPanel false the panel is never opened, and ExecuteOnPanel receives null.
        if (openPanel)
        {
          Panels.OpenPanel(this.panelId);
          panel = SharedPanel.GetInstance();
          if (panel == null)
          {
            return Result.Failure;
          }
          if (panel.Controls.Count > 0)
          {
            ClayDialogPanel dialog = (ClayDialogPanel) panel.Controls[0];
            if (dialog is SculptPanel)
            {
              return Result.Failure;
            }
            if (dialog != null)
            {
              Type dialogType;
              // A matching type means the requested panel is already showing. The command then
              // closes it and returns Success without calling ExecuteOnPanel.
              if ((dialogType = dialog.GetType()) == typeof (TPanel))
              {
                bool undoAdded = doc.AddCustomUndoEvent(StringResolver.ReadString(16395), ObjectUndoHandler.ShowObjectsOnUndo, dialog.GetObjectIds());
                dialog.ClosePanel(true);
                return Result.Success;
              }
              dialog.ClosePanel(false);
            }
          }
        }
        Result panelResult = this.ExecuteOnPanel(panel);
        return Result.Success;
      }
      return Result.Failure;
    }
  }
}
