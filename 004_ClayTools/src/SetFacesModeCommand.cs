/*
 * Switches the session's clay selection mode to faces once the clay check passes. Running it while
 * Face mode is already set returns Nothing, with no display change or redraw. Otherwise a
 * Wireframe active viewport becomes Shaded and the views are redrawn. The edge, object and vertex
 * commands take the same steps.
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
    /// Sets Clay elements 'Faces selection mode'.
    /// </summary>
    [IxvanorCommandOptions(ClayType.Clay, Keys.D3)]
    [System.Runtime.InteropServices.Guid("9301601b-cd3a-40a9-988d-6a049da65eef")]
    public class SetFacesModeCommand : Command
    {

        private static SetFacesModeCommand instance;
        public SetFacesModeCommand()
        {
            instance = this;
        }
        
        ///<summary>The only instance of the SetFacesModeCommand command.</summary>
        public static SetFacesModeCommand Instance
        {
            get { return instance; }
        }
        
        public override string EnglishName
        {
            get { return Common.comClaySetSelectionModeFaces; }
        }
        public override string LocalName
        {
            get { return Localize.comClaySetSelectionModeFaces; }
        }

        protected override Result RunCommand( RhinoDoc doc, RunMode mode )
        {
            // Any result other than Success from the clay check becomes Failure before the mode is
            // touched.
            if (ClayBaseCommand.ExecuteClayCheck(doc, mode) != Result.Success)
            {
                return Result.Failure;
            }

            // Comparing with the previous mode tells a real switch apart from a repeated request
            // for Face mode.
            var oldMode = ClayooPlugIn.Session.Options.CurrentSelectionMode;
            ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Face;

            if (oldMode == ClayooPlugIn.Session.Options.CurrentSelectionMode)
            {
                return Result.Nothing;
            }

            // The display mode is matched by English name. Only Wireframe is replaced, and only in
            // the active viewport.
            if (Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode.EnglishName == "Wireframe")
            {
                Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode = Rhino.Display.DisplayModeDescription.FindByName("Shaded");
            }

            doc.Views.Redraw();
            return Result.Success;
        }
    }
}
