namespace ClayTools
{
    /// <summary>
    /// Keeps the distance analysis panel up to date after a command changed the document.
    /// </summary>
    internal static class DistanceAnalysisHelper
    {
        /// <summary>Recomputes the distance lines of the open analysis panels that follow the document in real time
        /// (all of them when forced).</summary>
        internal static void UpdateAnalysis(bool force)
        {
            LazyPanel panel = LazyPanel.GetInstance();
            foreach (System.Windows.Forms.Control control in panel.Controls)
            {
                var distances = control as DistancePanel;
                if (distances != null && (force || distances.Overlay.RealTime))
                    distances.Apply();
            }
        }
    }
}
