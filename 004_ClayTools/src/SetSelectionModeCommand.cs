/*
 * Lets the user choose among object, face, edge and vertex selection modes and writes the choice
 * to the shared session options. Before comparing the new mode with the old one, it deselects
 * every selected subdivision mesh whose own selection list is empty. When the mode actually
 * changes, it unlocks the gumball, switches a "Clayoo Shaded" viewport to "Shaded" and redraws.
 */
using System;



using System.Linq;


using System.Runtime.InteropServices;

using Rhino;

using Rhino.Commands;

using Rhino.Geometry;

using Rhino.Input;

using Rhino.Input.Custom;

using LocalizationGlobal;

using Clayoo.Kernel.SubD.Tools;

using Rhino.Display;



namespace ClayTools

{
    /// <summary>
    /// The command is marked as not undoable and not repeated by Enter.
    /// </summary>
    [System.Runtime.InteropServices.Guid("ad86150c-f319-4a15-9589-64108fba77a0"), CommandStyle(Style.DoNotRepeat | Style.NotUndoable)]

    public class SetSelectionModeCommand : Command

    {

        private static SetSelectionModeCommand instance;



        public SetSelectionModeCommand()

        {

            instance = this;

        }



        #region RhinoCommand Overrides



        /// <summary>

        /// Gets the name of the command.

        /// </summary>

        /// <returns>The command name as it appears on the Rhino command line.</returns>

        public override string EnglishName

        {

            get { return LocalizationGlobal.Localization.Common.comClaySetSelectionMode; }

        }

        /// <summary>

        /// Gets the name of the command.

        /// </summary>

        /// <returns>The command name as it appears on the Rhino command line.</returns>

        public override string LocalName

        {

            get { return LocalizationGlobal.Localization.Localize.comClaySetSelectionMode; }

        }



        protected override Result RunCommand(RhinoDoc doc, RunMode mode)

        {



            // Leaves the command with Failure before any prompt if the shared Clay check does not
            // succeed.
            if (ClayBaseCommand.ExecuteClayCheck(doc, mode) != Result.Success)

                return Result.Failure;



            var getOption = new GetOption();

            getOption.SetCommandPrompt(LocalizationGlobal.Localization.Localize.sSet_visualization_mode);



            getOption.AddOption(new Rhino.UI.LocalizeStringPair(LocalizationGlobal.Localization.Localize.sObjects, LocalizationGlobal.Localization.Localize.sObjects));

            getOption.AddOption(new Rhino.UI.LocalizeStringPair(LocalizationGlobal.Localization.Localize.sFaces, LocalizationGlobal.Localization.Localize.sFaces));

            getOption.AddOption(new Rhino.UI.LocalizeStringPair(LocalizationGlobal.Localization.Localize.sEdges, LocalizationGlobal.Localization.Localize.sEdges));

            getOption.AddOption(new Rhino.UI.LocalizeStringPair(LocalizationGlobal.Localization.Localize.sVertexs, LocalizationGlobal.Localization.Localize.sVertexs));



            getOption.Get();





            // The option indices are 1-based in the order added: Objects 1, Faces 2, Edges 3,
            // Vertexs 4. Any other value, such as when no option was chosen, matches no case and
            // leaves the mode unchanged.
            var optionIndex = getOption.OptionIndex();



            ClayKernel.SelectionMode previousMode = ClayooPlugIn.Session.Options.CurrentSelectionMode;



            switch (optionIndex)

            {

                case 1:

                    ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Object;

                    break;



                case 2:

                    ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Face;

                    break;



                case 3:

                    ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Edge;

                    break;



                case 4:

                    ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Vertex;

                    break;

            }



            // Runs even when the mode stays the same. A mesh that is selected as a whole but has
            // an empty first selection list is deselected.
            foreach (SubdivisionMeshObject meshObject in ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>())

            {

                if (meshObject.GetSelection().Item1.Count == 0)

                {

                    if (meshObject.IsSelected(true) > 0)

                        meshObject.Select(false);

                }



            }



            // With no change, the method stops here with Nothing, so the gumball, display mode and
            // views are left untouched.
            if (previousMode == ClayooPlugIn.Session.Options.CurrentSelectionMode)

                return Result.Nothing;



            GumballManager.GetInstance().SetLock(false);





            // The display mode is matched by its English name. Only the "Clayoo Shaded" mode is
            // replaced, and other modes are kept as they are.
            if (RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode.EnglishName == "Clayoo Shaded")

            {

                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode = DisplayModeDescription.FindByName("Shaded");

            }



            #region draw



            doc.Views.Redraw();



            #endregion



            return Result.Success;

        }

        #endregion

    }



}
