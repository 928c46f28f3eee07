#region

using System;

#endregion

namespace RhinoGold.Comandos
{
    /// <summary>
    ///     Defines command-specific info to be used for tracking purposes
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class CommandTrackingInfo : Attribute
    {
        /// <summary>
        ///     Creates a new instance of the class.
        ///     By default, overlay UI is considered available and an event
        ///     for this command will get tracked.
        /// </summary>
        public CommandTrackingInfo()
        {
            // These defaults mean an attribute applied with no named arguments shows the overlay
            // UI and is tracked.
            HasUI = true;
            // A command opts out only by setting SkipTracking = true where the attribute is
            // applied.
            SkipTracking = false;
        }

        /// <summary>
        ///     Gets or sets the value that indicates if the command uses
        ///     the new overlay UI. The new overlay UI will always show when the
        ///     command is about to start.
        ///     Type: System.Boolean
        /// </summary>
        public bool HasUI { get; set; }

        /// <summary>
        ///     Gets or sets the value that indicates if the command will be
        ///     skipped from tracking. If True, the command will not get tracked.
        ///     Type: System.Boolean
        /// </summary>
        public bool SkipTracking { get; set; }
    }
}
