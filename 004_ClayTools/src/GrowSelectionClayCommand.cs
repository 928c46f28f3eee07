/*
 * Grows the current component selection on every SubdivisionMeshObject in the document. It first
 * requires the base command to succeed and the clay-enabled option to be on. Then it reads each
 * object's selection (an index list plus a BitArray) with GetSelection. It hands that selection to
 * the kernel's SetGrowSelection with the session's current selection mode, and writes the returned
 * list and bit mask back with SetSelection. The views are redrawn once, after all objects are
 * updated.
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
    //选择扩展Grow
    [Guid("1df9327f-5339-430f-b939-0d3a01f60261"), IxvanorCommandOptions(ClayType.MultiTypes, Keys.G, Keys.Shift)]
	public class GrowSelectionClayCommand : ClayEditToOffCommand
    {

        public GrowSelectionClayCommand() { }

        public override string EnglishName
        {
            get { return LocalizationGlobal.Localization.Common._ClaySelectionGrow; }
        }


        public override string LocalName
        {
            get { return LocalizationGlobal.Localization.Localize._ClaySelectionGrow; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

      
            // The base result is checked first; any non-success is reported as Failure before any
            // selection is touched.
            if (base.RunCommand(doc, mode) != Rhino.Commands.Result.Success)
            {
                return Rhino.Commands.Result.Failure;
            }

            if (!ClayooPlugIn.Session.Options.IsClayEnabled)
            {
                return Rhino.Commands.Result.Failure;
            }

            BitArray selComponentsNeedInvert = null; //由于扩展选择需要选择的组件，所有有需要扩展选择的方法需要

            // If there are no such objects, the loop is skipped and the command still returns
            // Success.
            IEnumerable<RhinoObject> objList = doc.Objects.GetObjectList(typeof(SubdivisionMeshObject));

            foreach (SubdivisionMeshObject obj in objList)
            {
                Tuple<List<int>, BitArray> selPis = obj.GetSelection();
                List<int> components = ClayKernel.Selection.Selection.SetGrowSelection(obj.ClayGeometry, selPis, out selComponentsNeedInvert, ClayooPlugIn.Session.Options.CurrentSelectionMode);
                //将选择点，线，面赋值给SubdivisionMeshObject
                obj.SetSelection(components, selComponentsNeedInvert, false);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }



    }
}
