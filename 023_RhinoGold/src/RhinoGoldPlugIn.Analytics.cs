namespace RhinoGold
{
    public partial class RhinoGoldPlugIn
    {
        /// <summary>
        /// Records a run of a command (or of a tool's action) in the usage statistics; nothing is recorded while the
        /// statistics are off (no EventHelper, see InitializeAnalytics).
        /// </summary>
        public void AnalyticsAddCommand(string command)
        {
            EventHelper?.RecordEvent(global::IXVANOR.Analytics.EventHelper.EventTypes.Command, command, Name);
        }
    }
}
