using Rhino.Commands;

namespace ClayTools
{
    /// <summary>
    /// The sculpt tool switches the shown sculpt panel between sculpting and modelling (remesh,
    /// subdivide) when sculpting is turned off or on by undo.
    /// </summary>
    public partial class SculptPanel
    {
        private static SculptPanel Shown()
        {
            SharedPanel panel = SharedPanel.GetInstance();
            if (panel == null || panel.Controls.Count == 0)
                return null;
            return panel.Controls[0] as SculptPanel;
        }

        internal static void SetSculptEnabled(bool enabled)
        {
            SculptPanel panel = Shown();
            if (panel == null)
                return;
            panel.radiusSlider.Enabled = enabled;
            panel.intensitySlider.Enabled = enabled;
            panel.symmetryCheckBox.Enabled = enabled;
            panel.inverseCheckBox.Enabled = enabled;
        }

        internal static void SetModelingEnabled(bool enabled)
        {
            SculptPanel panel = Shown();
            if (panel == null)
                return;
            panel.remeshButton.Enabled = enabled;
            panel.subdivideButton.Enabled = enabled;
        }

        /// <summary>
        /// Undoes leaving sculpt mode: sculpting is turned back on.
        /// </summary>
        internal static void OnUndoSculpt(object sender, CustomUndoEventArgs e)
        {
            ClayooPlugIn.Session.SculptTool.ToolActive = true;
            SetSculptEnabled(true);
            SetModelingEnabled(false);
        }
    }
}
