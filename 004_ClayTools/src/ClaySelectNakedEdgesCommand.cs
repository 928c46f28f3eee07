/*
 * Switches the session to edge selection and replaces each object's selection with the naked edges
 * derived from its current selection. It works on the selected subdivision objects, or on all of
 * them when none is selected. Instance points to the most recently constructed command.
 */
using System.Collections;
using System.Collections.Generic;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Triangulation;

namespace ClayTools
{
    [System.Runtime.InteropServices.Guid("2829a7da-9333-4631-ad81-df1544d47fa4")]
    [IxvanorCommandOptions(ClayType.NotSpecific, System.Windows.Forms.Keys.None, System.Windows.Forms.Keys.None)]
    public class ClaySelectNakedEdgesCommand : ClayEditToOffCommand
    {
        public static ClaySelectNakedEdgesCommand Instance { get; private set; }
        public ClaySelectNakedEdgesCommand()
        {
            Instance = this;
        }

        public override string EnglishName => Common._ClaySelectNakedEdges;

        public override string LocalName => Localize._ClaySelectNakedEdges;
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (base.RunCommand(doc, mode) != Result.Success)
                return Result.Failure;


            // The command needs both the base step and the clay-enabled option, and it fails
            // without changing the selection mode if either is missing.
            if (!ClayooPlugIn.Session.Options.IsClayEnabled)
                return Result.Failure;

            // The mode is set to Edge before any object is examined, so it stays Edge even when no
            // objects are found.
            ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Edge;
            

            List<SubdivisionMeshObject> clayoos = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();

            if (clayoos.Count == 0)
            {
                clayoos = ObjectSelector.GetObjects<SubdivisionMeshObject>(false);
            }
            
            // One vertex bit array is reused across objects. Each SelectedNakedEdges call
            // overwrites it, and it is passed straight to that same object's SetSelection.
            BitArray vertexBits = null;
            foreach (var clayoo in clayoos)
            {
                var _nakedEdges = ClayKernel.Selection.Selection.SelectedNakedEdges(clayoo.ClayGeometry, clayoo.GetSelection(), out vertexBits);
                clayoo.SetSelection(_nakedEdges, vertexBits, false);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }
    }
}
