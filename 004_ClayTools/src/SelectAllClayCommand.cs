/*
 * Selects all components on every SubdivisionMeshObject in the document. Unlike the grow and
 * invert commands, it does not read the existing selection. The kernel's SelectAll gets only the
 * geometry and the session's current selection mode, and the index list and BitArray it returns
 * become the object's new selection. Views redraw once after the loop.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Rhino;
using Rhino.UI;
using Rhino.Commands;
using Rhino.DocObjects;

using Triangulation;

namespace ClayTools
{
    //全部选择
    [Guid("b27919f1-43b4-4780-864c-3ee1c15ecabc"), IxvanorCommandOptions(ClayType.MultiTypes, Keys.A, Keys.Control)]
	public class SelectAllClayCommand : ClayEditToOffCommand
    {

        public SelectAllClayCommand() { }

        public override string EnglishName
        {
            get { return LocalizationGlobal.Localization.Common._ClaySelectAll; }
        }


        public override string LocalName
        {
            get { return LocalizationGlobal.Localization.Localize._ClaySelectAll; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

         
            // Both guards run before any object is touched; if either fails, the command returns
            // Failure.
            if (base.RunCommand(doc, mode) != Rhino.Commands.Result.Success)
            {
                return Rhino.Commands.Result.Failure;
            }

            if (!ClayooPlugIn.Session.Options.IsClayEnabled)
            {
                return Rhino.Commands.Result.Failure;
            }

            IEnumerable<RhinoObject> objList = doc.Objects.GetObjectList(typeof(SubdivisionMeshObject));

            foreach (SubdivisionMeshObject obj in objList)
            {
                // Declared per object and filled by SelectAll through out, so no mask carries over
                // from one object to the next.
                BitArray selComponents;
                List<int> components = ClayKernel.Selection.Selection.SelectAll(obj.ClayGeometry, out selComponents, ClayooPlugIn.Session.Options.CurrentSelectionMode);
                //将选择点，线，面赋值给SubdivisionMeshObject
                obj.SetSelection(components, selComponents, false);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }



    }
}
