/*
 * Sets the session's clay selection mode to whole objects after a successful clay check. If Object
 * mode was already active, the command stops with Nothing and leaves the display alone. On a real
 * change, an active viewport in Wireframe is switched to the Shaded mode found by name, then all
 * views are redrawn.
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
    /// Sets Clay elements 'Objects selection mode'.
    /// </summary>
    [IxvanorCommandOptions(ClayType.Clay, Keys.D4)]
    [System.Runtime.InteropServices.Guid("fafe7ab8-fd43-446b-97ee-e2ce48503e7b")]
    public class SetObjectsModeCommand : Command
    {

        private static SetObjectsModeCommand instance;
        public SetObjectsModeCommand()
        {
            instance = this;
        }
        
        ///<summary>The only instance of the SetObjectsModeCommand command.</summary>
        public static SetObjectsModeCommand Instance
        {
            get { return instance; }
        }
        
        public override string EnglishName
        {
            get { return Common.comClaySetSelectionModeObjects; }
        }
        public override string LocalName
        {
            get { return Localize.comClaySetSelectionModeObjects; }
        }

        protected override Result RunCommand( RhinoDoc doc, RunMode mode )
        {
            // If the clay check fails, the command returns Failure and the current selection mode
            // stays as it was.
            if (ClayBaseCommand.ExecuteClayCheck(doc, mode) != Result.Success)
            {
                return Result.Failure;
            }

            // Kept so that a repeated run can be detected: going from Object to Object returns
            // Nothing and skips the redraw.
            var oldMode = ClayooPlugIn.Session.Options.CurrentSelectionMode;
            ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Object;

            if (oldMode == ClayooPlugIn.Session.Options.CurrentSelectionMode)
            {
                return Result.Nothing;
            }

            // Viewports in any display mode other than Wireframe keep their mode. Only the active
            // viewport is looked at.
            if (Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode.EnglishName == "Wireframe")
            {
                Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode = Rhino.Display.DisplayModeDescription.FindByName("Shaded");
            }

            doc.Views.Redraw();
            return Result.Success;
        }
    }
}
