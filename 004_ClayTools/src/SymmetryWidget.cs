using System;
using System.Windows.Forms;
using Rhino.UI;

namespace ClayTools
{
    /// <summary>
    /// The symmetry panel's link to the document: shows the symmetry tab of a clay object that has become
    /// symmetric (when the symmetry panel is open).
    /// </summary>
    internal static class SymmetryWidget
    {
        internal static void ExecuteClayCheck(Guid objectId)
        {
            MainPanel panel = Panels.GetPanel(new Guid(MainPanel.ClassGuid)) as MainPanel;
            Control tabs = panel == null || panel.Controls.Count == 0 ? null : panel.Controls[0];
            (tabs as ObjectTabsPanel)?.ShowObjectTab(objectId);
        }
    }
}
