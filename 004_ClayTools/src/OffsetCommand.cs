/*
 * Offsets the selected subdivision clay objects and adds the resulting objects to the document.
 * The command forces selection mode 1 and turns off box selection before it reads the selection.
 * It then hands all selected objects to MeshSplitter and adds the returned objects only when
 * GetOffsetDistance reports success. After the offset step, whether it succeeded or not, the
 * selection is cleared and clay editing and the gumball are switched back on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Rhino;
using Rhino.Input;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using ClayKernel;
using ClayKernel.Selection;
using Triangulation;
using ClayKernel.Operations;
using Tao.OpenGl;

using System.Runtime.InteropServices;


namespace ClayTools
{
    [IxvanorCommandOptions(ClayType.Surface, Keys.None, Keys.None)]
    [System.Runtime.InteropServices.Guid("76455699-7702-4e5b-9da2-0ba0b5cf7128")]
    public class OffsetCommand : ClayEditToOffCommand
    {
        public OffsetCommand()
        { }

        public override string EnglishName
        {
            get { return LocalizationGlobal.Localization.Common._ClayOffset; }
        }

        public override string LocalName
        {
            get { return LocalizationGlobal.Localization.Localize._ClayOffset; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (base.RunCommand(doc, mode) != Rhino.Commands.Result.Success)
                return Rhino.Commands.Result.Cancel;

            // The mode is written only when it differs from the current one.
            if (ClayooPlugIn.Session.Options.CurrentSelectionMode != (ClayKernel.SelectionMode)1) 
                ClayooPlugIn.Session.Options.CurrentSelectionMode = (ClayKernel.SelectionMode)1; 

            BoxSelectCallback.SetEnabled(false);

            var clayoos = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
            // An empty selection returns Failure before MeshSplitter runs. On that path, clay
            // editing and the gumball are not re-enabled here.
            if (clayoos.Count == 0)
            {
                RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sPlease_make_selection_before_run_command);
                return Rhino.Commands.Result.Failure;
            }

            MeshSplitter offsetter = new MeshSplitter(clayoos);

            List<SubdivisionMeshObject> newClayoos;
            // When this returns false, newClayoos is not read and nothing is added.
            if (offsetter.GetOffsetDistance(out newClayoos))
            {
                foreach (SubdivisionMeshObject cm in newClayoos)
                {
                    doc.Objects.AddRhinoObject(cm);
                }
            }
            doc.Objects.UnselectAll();

            // These re-enables run whether or not the offset produced objects.
            ClayooPlugIn.Session.Options.IsClayEnabled = true;

            GumballManager.GetInstance().SetEnabled(true);

            return Rhino.Commands.Result.Success;
        }
    }
}
