/*
 * Switches the session's clay selection mode to edges, but only after the clay check succeeds. If
 * the mode was already Edge, the command returns Nothing and leaves the view untouched. Otherwise
 * an active viewport shown in Wireframe is switched to Shaded, and the views are redrawn.
 */
using System;
using Triangulation;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal.Localization;

namespace ClayTools
{
    /// <summary>
    /// Sets Clay elements 'Edges selection mode'.
    /// </summary>
    [IxvanorCommandOptions(ClayType.Clay, Keys.D2)]
    [System.Runtime.InteropServices.Guid("6f6af23a-6bf0-4ea1-8181-5c6252440097")]
    public class SetEdgesModeCommand : Command
    {

        private static SetEdgesModeCommand instance;
        public SetEdgesModeCommand()
        {
            instance = this;
        }
        
        ///<summary>The only instance of the SetEdgesModeCommand command.</summary>
        public static SetEdgesModeCommand Instance
        {
            get { return instance; }
        }
        
        public override string EnglishName
        {
            get { return Common.comClaySetSelectionModeEdges; }
        }
        public override string LocalName
        {
            get { return Localize.comClaySetSelectionModeEdges; }
        }

        protected override Result RunCommand( RhinoDoc doc, RunMode mode )
        {
            // A failed clay check is reported as Failure and leaves the selection mode unchanged.
            if (ClayBaseCommand.ExecuteClayCheck(doc, mode) != Result.Success)
            {
                return Result.Failure;
            }

            // The old mode is kept to detect a repeat: if the mode is already Edge, a second run
            // sets Edge again and ends with Nothing.
            var oldMode = ClayooPlugIn.Session.Options.CurrentSelectionMode;
            ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Edge;

            if (oldMode == ClayooPlugIn.Session.Options.CurrentSelectionMode)
            {
                return Result.Nothing;
            }

            // Only the active viewport is checked, and only by its English display mode name; any
            // other display mode is kept.
            if (Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode.EnglishName == "Wireframe")
            {
                Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode = Rhino.Display.DisplayModeDescription.FindByName("Shaded");
            }

            doc.Views.Redraw();
            return Result.Success;
        }
    }
}
