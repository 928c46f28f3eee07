/*
 * Shows a modal dialog, owned by the Rhino main window, for picking one of the given Rhino
 * objects. It returns the picked object and copies the dialog's emboss flag into the out
 * parameter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
namespace RhinoEmboss.Commands.Emboss.Selectors
{
    public static class ProjectSelectorThrower
    {
        public static bool IsOpen;

        public static RhinoObject OpenSelector(List<RhinoObject> rhinoObjects, out bool executeRhinoEmboss)
        {
            // The flag is cleared first, so it stays false on the early paths. Those paths return
            // null when IsOpen is set or the list is empty.
            executeRhinoEmboss = false;
            if (IsOpen == false)
                if (rhinoObjects.Any())
                {
                    var selectorProjectDl = new SelectorProjectDlg(rhinoObjects);
                    selectorProjectDl.ShowDialog(RhinoApp.MainApplicationWindow);
                    executeRhinoEmboss = selectorProjectDl.ExecuteRhinoEmboss;
                    return selectorProjectDl.SelectedRhinohObject;
                }
            return null;
        }
    }
}
